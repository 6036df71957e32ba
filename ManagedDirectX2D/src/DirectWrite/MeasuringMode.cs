/*
 * Text measuring modes; Natural is zero, so it is the default value.
 */
namespace ManagedDirectX.DirectWrite {
    public enum MeasuringMode {
        GDINatural = 2,
        GDIClassic = 1,
        Natural = 0,
    }
}
