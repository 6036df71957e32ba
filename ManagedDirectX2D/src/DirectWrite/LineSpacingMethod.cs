/*
 * Line spacing choices; Default is zero, the value a new field starts with.
 */
namespace ManagedDirectX.DirectWrite {
    public enum LineSpacingMethod {
        Default = 0,
        Uniform = 1,
    }
}
