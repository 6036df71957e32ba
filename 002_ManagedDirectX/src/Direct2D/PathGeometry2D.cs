namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Geometry built from path figures.
	/// </summary>
	public class PathGeometry2D : Geometry2D
	{
		/// <summary>
		/// Cast to the geometry pointer type for the base constructor.
		/// </summary>
		unsafe internal PathGeometry2D(ID2D1PathGeometry* pointer) : base((ID2D1Geometry*)pointer)
		{
		}
	}
}
