/*
 * Wraps a native GDI interop render target pointer in the IBase2D base.
 */
namespace ManagedDirectX.Direct2D
{
	public class GdiInteropRenderTarget2D : IBase2D
	{
		unsafe internal GdiInteropRenderTarget2D(ID2D1GdiInteropRenderTarget* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
