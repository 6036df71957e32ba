/*
 * Wraps a native font file enumerator pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class FontFileEnumerator : IBase2D
	{
		unsafe internal FontFileEnumerator(IDWriteFontFileEnumerator* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
