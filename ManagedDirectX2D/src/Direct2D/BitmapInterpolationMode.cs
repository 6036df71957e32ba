namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Specifies the mode used when drawing images (scalable, non-text graphics).
	/// </summary>
	public enum BitmapInterpolationMode
	{
		/// <summary>
		/// Values are cast straight to the native enum.
		/// </summary>
		Linear = 1,
		Neighbor = 0
	}
}
