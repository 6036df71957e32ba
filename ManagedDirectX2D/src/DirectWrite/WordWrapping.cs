/*
 * Word wrapping choices; Wrap is zero, so a default value means Wrap.
 */
namespace ManagedDirectX.DirectWrite {
    public enum WordWrapping {

        Wrap = 0,
        NoWrap = 1,
    }
}
