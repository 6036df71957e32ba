/*
 * Script shaping choices; Default is zero and so is the default value.
 */
namespace ManagedDirectX.DirectWrite {
    public enum ScriptShapes {
        Default = 0,
        NoVisual = 1,
    }
}
