/*
 * Wraps a native bitmap brush pointer, passing it to the brush base class.
 */
namespace ManagedDirectX.Direct2D
{
	public class BitmapBrush2D : Brush2D
	{
		unsafe internal BitmapBrush2D(ID2D1BitmapBrush* pointer) : base((ID2D1Brush*)pointer)
		{
		}
	}
}
