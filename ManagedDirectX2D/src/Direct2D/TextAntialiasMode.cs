namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Specifies how the edges of text glyphs are rendered.
	/// </summary>
	public enum TextAntialiasMode
	{
		/// <summary>
		/// ManagedDirectX.Direct2D.TextAntialiasMode.Aliased
		/// </summary>
		Aliased = 3,
		/// <summary>
		/// ManagedDirectX.Direct2D.TextAntialiasMode.Grayscale
		/// </summary>
		GrayScale = 2,
		/// <summary>
		/// ManagedDirectX.Direct2D.TextAntialiasMode.ClearType
		/// </summary>
		ClearType = 1,
		/// <summary>
		/// ManagedDirectX.Direct2D.TextAntialiasMode.Default
		/// </summary>
		Default = 0
	}
}
