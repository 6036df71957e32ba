/*
 * Text trimming granularity; None is zero, so a default value means no trimming.
 */
namespace ManagedDirectX.DirectWrite {
    public enum TrimmingGranularity {
        None = 0,
        Word = 2,
        Character = 1,
    }
}
