/*
 * Wraps a native stroke style, which geometry and draw calls accept as optional.
 */
namespace ManagedDirectX.Direct2D
{
	public class StrokeStyle2D : Resource2D
	{
		unsafe internal StrokeStyle2D(ID2D1StrokeStyle* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
