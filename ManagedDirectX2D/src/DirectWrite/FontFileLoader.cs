/*
 * Wraps a native font file loader pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class FontFileLoader : IBase2D
	{
		unsafe internal FontFileLoader(IDWriteFontFileLoader* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
