/*
 * Wraps a native text renderer, which builds on the pixel snapping wrapper.
 */
namespace ManagedDirectX.DirectWrite
{
	public class TextRenderer : PixelSnapping
	{
		unsafe internal TextRenderer(IDWriteTextRenderer* pointer) : base((IDWritePixelSnapping*)pointer)
		{
		}
	}
}
