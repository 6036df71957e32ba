/*
 * Wraps a native radial gradient brush, passing it to the brush base.
 */
namespace ManagedDirectX.Direct2D
{
	public class RadialGradientBrush2D : Brush2D
	{
		unsafe internal RadialGradientBrush2D(ID2D1RadialGradientBrush* pointer) : base((ID2D1Brush*)pointer)
		{
		}
	}
}
