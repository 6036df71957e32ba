/*
 * Wraps a native window render target, as returned by Factory2D.CreateHwndRenderTarget.
 */
namespace ManagedDirectX.Direct2D
{
	public class HwndRenderTarget2D : RenderTarget2D
	{
		unsafe internal HwndRenderTarget2D(ID2D1HwndRenderTarget* pointer) : base((ID2D1RenderTarget*)pointer)
		{
		}
	}
}
