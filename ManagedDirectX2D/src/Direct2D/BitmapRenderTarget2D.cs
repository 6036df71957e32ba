/*
 * Wraps a native bitmap render target, handing it to the render-target base class.
 */
namespace ManagedDirectX.Direct2D
{
	public class BitmapRenderTarget2D : RenderTarget2D
	{
		unsafe internal BitmapRenderTarget2D(ID2D1BitmapRenderTarget* pointer) : base((ID2D1RenderTarget*)pointer)
		{
		}
	}
}
