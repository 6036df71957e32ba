/*
 * Font widths, ordered so that a larger value means a wider face and zero means none was set.
 */
namespace ManagedDirectX.DirectWrite {
    public enum FontStretch {
        UltraExpanded = 9,
        ExtraExpanded = 8,
        Expanded = 7,
        SemiExpanded = 6,
        Medium = 5,
        /// <summary>
        /// Shares 5 with Medium, so converting 5 to text may give either name.
        /// </summary>
        Normal = 5,
        SemiCondensed = 4,
        Condensed = 3,
        ExtraCondensed = 2,
        UltraCondensed = 1,
        Undefined = 0,
    }
}
