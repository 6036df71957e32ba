/*
 * Glyph texture kinds; Aliased1x1 is zero, so a default value is aliased.
 */
namespace ManagedDirectX.DirectWrite {
    public enum TextureType {
        ClearType3x1 = 1,
        Aliased1x1 = 0,
    }
}
