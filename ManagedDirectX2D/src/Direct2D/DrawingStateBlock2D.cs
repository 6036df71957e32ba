// Namespaces to use with the same class names
using DirectWrite = ManagedDirectX.DirectWrite;

namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Saves and restores drawing state.
	/// </summary>
	public class DrawingStateBlock2D : Resource2D
	{
		/// <summary>
		/// With no argument, the text rendering parameters are passed as null.
		/// </summary>
		public void SetTextRenderingParams()
		{
			SetTextRenderingParams(null);
		}
		/// <summary>
		/// Sets the text rendering parameters that the block keeps; null keeps none.
		/// </summary>
		unsafe public void SetTextRenderingParams(DirectWrite.RenderingParams textRenderingParams)
		{
			GetInternalDrawingStateBlock()->SetTextRenderingParams((IDWriteRenderingParams*)PointerOf(textRenderingParams));
		}
		/// <summary>
		/// Internal constructor from a raw pointer.
		/// </summary>
		unsafe internal DrawingStateBlock2D(ID2D1DrawingStateBlock* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
