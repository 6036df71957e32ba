/*
 * Wraps a native rectangle geometry, as made by Factory2D.CreateRectangleGeometry.
 */
namespace ManagedDirectX.Direct2D
{
	public class RectangleGeometry2D : Geometry2D
	{
		unsafe internal RectangleGeometry2D(ID2D1RectangleGeometry* pointer) : base((ID2D1Geometry*)pointer)
		{
		}
	}
}
