namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// ManagedDirectX.Direct2D.DashStyle
	/// </summary>
	public enum DashStyle
	{
		/// <summary>
		/// Use a program-provided custom dash pattern.
		/// </summary>
		Custom = 5,
		/// <summary>
		/// Alternating dash-dot-dot pattern.
		/// </summary>
		DashDotDot = 4,
		/// <summary>
		/// Alternating dash-dot pattern.
		/// </summary>
		DashDot = 3,
		/// <summary>
		/// Dotted line.
		/// </summary>
		Dot = 2,
		/// <summary>
		/// Dashed line.
		/// </summary>
		Dash = 1,
		/// <summary>
		/// Solid line.
		/// </summary>
		Solid = 0
	}
}
