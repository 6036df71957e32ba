/*
 * Font slant choices; Normal is zero, so a default value means upright.
 */
namespace ManagedDirectX.DirectWrite {
    public enum FontStyle {
        Italic = 2,
        Oblique = 1,
        Normal = 0,
    }
}
