/*
 * Glyph rendering modes from 0 to 6, with Default as the zero value.
 */
namespace ManagedDirectX.DirectWrite {
    public enum RenderingMode {
        Outline = 6,
        Aliased = 1,
        Default = 0,
        ClearTypeSymmetric = 5,
        ClearTypeNatural = 4,
        GDINatural = 3,
        GDIClassic = 2,
    }
}
