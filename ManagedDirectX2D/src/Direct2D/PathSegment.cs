namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Describes if a curve's interior should be smoothed or if the join between a curve and a line should be smoothed.
	/// </summary>
	public enum PathSegment
	{
		/// <summary>
		/// ManagedDirectX.Direct2D.PathSegment.LineJoin
		/// </summary>
		LineJoin = 2,
		/// <summary>
		/// ManagedDirectX.Direct2D.PathSegment.ForceUnstroked
		/// </summary>
		ForceUnstroked = 1,
		/// <summary>
		/// ManagedDirectX.Direct2D.PathSegment.None
		/// </summary>
		None = 0
	}
}
