/*
 * Wraps a native font file stream pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class FontFileStream : IBase2D
	{
		unsafe internal FontFileStream(IDWriteFontFileStream* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
