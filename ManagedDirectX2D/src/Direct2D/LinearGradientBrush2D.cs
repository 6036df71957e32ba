/*
 * Wraps a native linear gradient brush, passing it to the brush base.
 */
namespace ManagedDirectX.Direct2D
{
	public class LinearGradientBrush2D : Brush2D
	{
		unsafe internal LinearGradientBrush2D(ID2D1LinearGradientBrush* pointer) : base((ID2D1Brush*)pointer)
		{
		}
	}
}
