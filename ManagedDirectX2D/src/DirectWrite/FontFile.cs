/*
 * Wraps a native DirectWrite font file pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class FontFile : IBase2D
	{
		unsafe internal FontFile(IDWriteFontFile* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
