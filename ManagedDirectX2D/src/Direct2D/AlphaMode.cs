namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Specifies how the alpha channel of a bitmap or render target should be treated.
	/// </summary>
	public enum AlphaMode
	{
		/// <summary>
		/// Indicates that the image should ignore its alpha channel and be considered fully
		/// opaque in all areas. This is equivalent to using CompositeModeSourceOver and
		/// setting the constant blend factor to (1.0, 1.0, 1.0, 1.0).
		/// </summary>
		Ignore = 3,
		/// <summary>
		/// Color channels are not pre-multiplied by alpha. The numeric values must match the native
		/// enum, so do not renumber.
		/// </summary>
		Straight = 2,
		/// <summary>
		/// Indicates that the image contains alpha information in the color space of
		/// the target and pixels should be interpreted as having their color channels
		/// pre-multiplied by their alpha value.
		/// </summary>
		PreMultiplied = 1,
		/// <summary>
		/// Indicates that the image does not specify an alpha mode. This is currently
		/// only valid to use when creating a Bitmap object, for example, when
		/// specifying the format of the image in CreateBitmap. When the system is
		/// creating a bitmap and the bitmap is intended to be compatible with HWND/Windows
		/// Imaging Component (WIC) target, the alpha mode should be set to ignore. This will
		/// allow the Graphics Device Interface (GDI) interop capabilities to work with Direct2D
		/// on Direct2D.
		/// </summary>
		Unknown = 0
	}
}
