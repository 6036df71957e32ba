/*
 * Wraps a native font collection loader pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class FontCollectionLoader : IBase2D
	{
		unsafe internal FontCollectionLoader(IDWriteFontCollectionLoader* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
