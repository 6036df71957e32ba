/*
 * Font file formats, numbered from 0 for Unknown up to 7 for Bitmap.
 */
namespace ManagedDirectX.DirectWrite
{
	public enum FontFileType
	{
		Vector = 6,
		Bitmap = 7,
		PFB = 5,
		PFM = 4,
		TrueTypeCollection = 3,
		TrueType = 2,
		CCF = 1,
		Unknown = 0
	}
}
