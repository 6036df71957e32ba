/*
 * Font face formats, numbered from 0 for CFF up to 6 for Unknown.
 */
namespace ManagedDirectX.DirectWrite
{
	public enum FontFaceType
	{
		Vector = 4,
		Unknown = 6,
		Bitmap = 5,
		Type1 = 3,
		TrueTypeCollection = 2,
		TrueType = 1,
		CFF = 0
	}
}
