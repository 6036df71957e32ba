/*
 * Font simulation values: None (0), Bold (1) and Oblique (2).
 */
namespace ManagedDirectX.DirectWrite
{
	public enum FontSimulations
	{
		None = 0,
		Oblique = 2,
		Bold = 1
	}
}
