/*
 * Wraps a native rounded rectangle geometry, handing it to the geometry base class.
 */
namespace ManagedDirectX.Direct2D
{
	public class RoundedRectangleGeometry2D : Geometry2D
	{
		unsafe internal RoundedRectangleGeometry2D(ID2D1RoundedRectangleGeometry* pointer) : base((ID2D1Geometry*)pointer)
		{
		}
	}
}
