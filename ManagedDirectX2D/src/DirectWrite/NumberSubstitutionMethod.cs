/*
 * Digit substitution choices; FromCulture, not None, is zero, so a default value means
 * FromCulture.
 */
namespace ManagedDirectX.DirectWrite {
    public enum NumberSubstitutionMethod {
        None = 2,
        Traditional = 4,
        National = 3,
        Contextual = 1,
        FromCulture = 0,
    }
}
