/*
 * Wraps a native transformed geometry, passing it to the geometry base class.
 */
namespace ManagedDirectX.Direct2D
{
	public class TransformedGeometry2D : Geometry2D
	{
		unsafe internal TransformedGeometry2D(ID2D1TransformedGeometry* pointer) : base((ID2D1Geometry*)pointer)
		{
		}
	}
}
