namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Geometry built from path figures.
	/// </summary>
	public class PathGeometry2D : Geometry2D
	{
		/// <summary>
		/// Opens the sink that writes this path's figures; Close it when they are written.
		/// </summary>
		unsafe public GeometrySink2D Open()
		{
			GeometrySink2D returnValue;
			ID2D1GeometrySink* sink = null;
			ThrowOnFailure(((ID2D1PathGeometry*)IBaseDXPointer)->Open(&sink));
			returnValue = new GeometrySink2D(sink);
			return returnValue;
		}
		/// <summary>
		/// Cast to the geometry pointer type for the base constructor.
		/// </summary>
		unsafe internal PathGeometry2D(ID2D1PathGeometry* pointer) : base((ID2D1Geometry*)pointer)
		{
		}
	}
}
