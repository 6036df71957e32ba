namespace ManagedDirectX.Direct2D 
{
	/// <summary>
	/// Specifies whether the given arc is larger than 180 degrees.
	/// </summary>
	public enum ArcSize
	{
		/// <summary>
		/// Values are cast straight to the native enum, so they must keep these numbers.
		/// </summary>
		Large = 1,
		Small = 0
	}
}
