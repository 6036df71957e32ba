/*
 * Wraps a native ellipse geometry, handing it to the geometry base class.
 */
namespace ManagedDirectX.Direct2D
{
	public class EllipseGeometry2D : Geometry2D
	{
		unsafe internal EllipseGeometry2D(ID2D1EllipseGeometry* pointer) : base((ID2D1Geometry*)pointer)
		{
		}
	}
}
