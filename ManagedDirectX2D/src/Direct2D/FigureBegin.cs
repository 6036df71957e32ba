namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Values are passed to the native call unchanged.
	/// </summary>
	public enum FigureBegin
	{
		/// <summary>
		/// Create a figure and paint only its outline with the current brush.
		/// </summary>
		Hollow = 1,
		/// <summary>
		/// Create a figure and paint the interior and border with the current brush
		/// </summary>
		Filled = 0
	}
}
