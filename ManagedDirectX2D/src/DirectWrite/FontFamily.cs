/*
 * Wraps a native font family, treated as a font list by its base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class FontFamily : FontList
	{
		unsafe internal FontFamily(IDWriteFontFamily* pointer) : base((IDWriteFontList*)pointer)
		{
		}
	}
}
