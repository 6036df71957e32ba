namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Whether the stroke has squared off ends, is rounded, or has triangular ends.
	/// </summary>
	public enum CapStyle
	{
		/// <summary>
		/// Numbers must match the native cap style enum.
		/// </summary>
		Triangle = 3,
		Round = 2,
		Square = 1,
		Flat = 0
	}
}
