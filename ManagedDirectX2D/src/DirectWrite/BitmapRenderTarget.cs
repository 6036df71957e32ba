/*
 * Wraps a native DirectWrite bitmap render target pointer, stored as IUnknown in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class BitmapRenderTarget : IBase2D
	{
		public void SetCurrentTransform()
		{
		}
		public void SetPixelsPerDip(float pixelsPerDip)
		{
		}
		unsafe internal BitmapRenderTarget(IDWriteBitmapRenderTarget* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
