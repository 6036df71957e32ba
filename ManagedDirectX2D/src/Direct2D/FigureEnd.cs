namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Values are passed to the native call unchanged.
	/// </summary>
	public enum FigureEnd
	{
		/// <summary>
		/// Closes the figure and connects it back to the starting position.
		/// </summary>
		Closed = 1,
		/// <summary>
		/// Leaves the figure open-ended
		/// </summary>
		Open = 0
	}
}
