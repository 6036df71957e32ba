/*
 * Wraps a native solid color brush, as made by RenderTarget2D.CreateSolidColorBrush.
 */
using ManagedDirectX;

namespace ManagedDirectX.Direct2D
{
	public class SolidColorBrush2D : Brush2D
	{
		unsafe internal SolidColorBrush2D(ID2D1SolidColorBrush* pointer) : base((ID2D1Brush*)pointer)
		{
		}
	}
}
