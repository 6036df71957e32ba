/*
 * Wraps a native font list; FontFamily builds on it for font families.
 */
namespace ManagedDirectX.DirectWrite
{
	public class FontList : IBase2D
	{
		unsafe internal FontList(IDWriteFontList* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
