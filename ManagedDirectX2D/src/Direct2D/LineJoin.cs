namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Defines the ways that lines joined together can be painted.
	/// </summary>
	public enum LineJoin
	{
		/// <summary>
		/// ManagedDirectX.Direct2D.LineJoin.MiterOrBevel
		/// </summary>
		MiterOrBevel = 3,
		/// <summary>
		/// ManagedDirectX.Direct2D.LineJoin.Round
		/// </summary>
		Round = 2,
		/// <summary>
		/// ManagedDirectX.Direct2D.LineJoin.Bevel
		/// </summary>
		Bevel = 1,
		/// <summary>
		/// ManagedDirectX.Direct2D.LineJoin.Miter
		/// </summary>
		Miter = 0
	}
}
