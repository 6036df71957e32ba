/*
 * Wraps native text rendering parameters, which DrawingStateBlock2D can store.
 */
namespace ManagedDirectX.DirectWrite
{
	public class RenderingParams : IBase2D
	{
		unsafe internal RenderingParams(IDWriteRenderingParams* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
