namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Specifies how the edges of primitives (aside from text and aliased primitives)
	/// are rendered.
	/// </summary>
	public enum AntialiasMode
	{
		/// <summary>
		/// Edges of all primitives except text are to be smoothed (antialiased) by blending
		/// the primitive with background.
		/// </summary>
		PerPrimitive = 0,
		/// <summary>
		/// Edges of primitives are aliased.
		/// </summary>
		Aliased = 1
	}
}
