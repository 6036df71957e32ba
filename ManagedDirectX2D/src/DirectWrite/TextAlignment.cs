/*
 * Text alignment within a line; Leading is zero and so is the default.
 */
namespace ManagedDirectX.DirectWrite {
    public enum TextAlignment {
        Center = 2,
        Trailing = 1,
        Leading = 0,
    }
}
