namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Defines how a gradient or bitmap is used outside its natural extent.
	/// </summary>
	public enum ExtendMode
	{
		/// <summary>
		/// Numbers must match the native extend mode.
		/// </summary>
		Mirror = 2,
		Wrap = 1,
		Clamp = 0
	}
}
