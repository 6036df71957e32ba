namespace ManagedDirectX.Direct2D 
{
	/// <summary>
	/// Specifies the direction in which an arc is drawn.
	/// </summary>
	public enum SweepDirection
	{
		/// <summary>
		/// Arc is drawn in the clockwise direction.
		/// </summary>
		Clockwise = 1,
		/// <summary>
		/// Arc is drawn in the counterclockwise direction.
		/// </summary>
		CounterClockwise = 0
	}
}
