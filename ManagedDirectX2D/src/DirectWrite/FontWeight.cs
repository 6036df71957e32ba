/*
 * Font weights from 100 to 950; no member is zero, so default(FontWeight) has no name.
 */
namespace ManagedDirectX.DirectWrite {
    public enum FontWeight {
        Black = 900,
        UltraBlack = 950,
        ExtraBlack = 950,
        /// <summary>
        /// Shares 900 with Black, so converting 900 to text may give either name, as with the other
        /// shared values.
        /// </summary>
        Heavy = 900,
        UltraBold = 800,
        ExtraBold = 800,
        Bold = 700,
        SemiBold = 600,
        DemiBold = 600,
        Medium = 500,
        Regular = 400,
        Normal = 400,
        Light = 300,
        UltraLight = 200,
        ExtraLight = 200,
        Thin = 100,
    }
}
