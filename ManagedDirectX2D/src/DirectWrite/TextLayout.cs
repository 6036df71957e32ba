/*
 * Wraps a native text layout, treated as a text format by its base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class TextLayout : TextFormat
	{
		unsafe internal TextLayout(IDWriteTextLayout* pointer) : base((IDWriteTextFormat*)pointer)
		{
		}
	}
}
