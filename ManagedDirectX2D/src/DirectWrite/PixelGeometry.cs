/*
 * Pixel layout choices; Flat is zero and so is the default value.
 */
namespace ManagedDirectX.DirectWrite {
    public enum PixelGeometry {
        Flat = 0,
        RGB = 1,
        BGR = 2,
    }
}
