/*
 * Wraps a native gradient stop collection as a Direct2D resource object.
 */
namespace ManagedDirectX.Direct2D
{
	public class GradientStopCollection2D : Resource2D
	{
		unsafe internal GradientStopCollection2D(ID2D1GradientStopCollection* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
