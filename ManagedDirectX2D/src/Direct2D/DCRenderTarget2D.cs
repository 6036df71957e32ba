/*
 * Wraps a native DC render target, passing it to the render-target base class.
 */
namespace ManagedDirectX.Direct2D
{
	public class DCRenderTarget2D : RenderTarget2D
	{
		unsafe internal DCRenderTarget2D(ID2D1DCRenderTarget* pointer) : base((ID2D1RenderTarget*)pointer)
		{
		}
	}
}
