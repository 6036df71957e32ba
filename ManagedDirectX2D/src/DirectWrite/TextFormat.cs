/*
 * Wraps a native text format, made by Factory.CreateTextFormat and used by DrawText.
 */
namespace ManagedDirectX.DirectWrite
{
	public class TextFormat : IBase2D
	{
		unsafe internal TextFormat(IDWriteTextFormat* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
