/*
 * Reading direction; LeftToRight is zero, so a default value reads left to right.
 */
namespace ManagedDirectX.DirectWrite {
    public enum ReadingDirection {
        RightToLeft = 1,
        LeftToRight = 0,
    }
}
