namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Specifies how geometries are combined.
	/// </summary>
	public enum CombineMode
	{
		/// <summary>
		/// Numbers must match the native combine mode enum.
		/// </summary>
		Exclude = 3,
		Xor = 2,
		Intersect = 1,
		Union = 0
	}
}
