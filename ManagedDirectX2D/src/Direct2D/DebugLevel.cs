namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Specifies the level of debugging information that should be output.
	/// </summary>
	public enum DebugLevel
	{
		/// <summary>
		/// Members are listed out of numeric order, but the values must match the native enum.
		/// </summary>
		Information = 3,
		Warning = 2,
		None = 0,
		Error = 1
	}
}
