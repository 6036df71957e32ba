namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// A convention for determining what points are part of a geometry's fill. 
	/// </summary>
	public enum FillMode
	{
		/// <summary>
		/// A point is inside when edge crossings give a nonzero winding count. With Alternate, a
		/// region wound twice is outside; with Winding it is filled.
		/// </summary>
		Winding = 1,
		/// <summary>
		/// A point is determined to be included in the fill of the geometry using the following algorithm. A ray is drawn from the point toward infinity. A
		/// count is incremented every time the ray crosses a geometry edge. If the resulting count is odd, the point is contained within the geometry.
		/// </summary>
		Alternate = 0
	}
}
