/*
 * Wraps a native font collection; Factory.CreateTextFormat accepts one, or null.
 */
namespace ManagedDirectX.DirectWrite
{
	public class FontCollection : IBase2D
	{
		unsafe internal FontCollection(IDWriteFontCollection* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
