/*
 * Keys for the text fields a font can describe, numbered 1 to 15, with None as zero.
 */
namespace ManagedDirectX.DirectWrite {
    public enum InformationalStringID {
        None = 0,
        SampleText = 15,
        PreferredSubFamilyNames = 14,
        PreferredFamilyNames = 13,
        SubFamilyNames = 12,
        FamilyNames = 11,
        LicenseInfoUrl = 10,
        LicenseDescription = 9,
        VendorUrl = 8,
        Description = 7,
        DesignerUrl = 6,
        Designer = 5,
        Manufacturer = 4,
        Trademark = 3,
        VersionStrings = 2,
        CopyrightNotice = 1,
    }
}
