/*
 * Wraps a native geometry group, handing it to the geometry base class.
 */
namespace ManagedDirectX.Direct2D
{
	public class GeometryGroup2D : Geometry2D
	{
		unsafe internal GeometryGroup2D(ID2D1GeometryGroup* pointer) : base((ID2D1Geometry*)pointer)
		{
		}
	}
}
