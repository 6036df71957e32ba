namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// ManagedDirectX.Direct2D.RenderTargetUsage
	/// </summary>
	public enum RenderTargetUsage
	{
		/// <summary>
		/// ManagedDirectX.Direct2D.RenderTargetUsage.GdiCompatible
		/// </summary>
		GDICompatible = 2,
		/// <summary>
		/// ManagedDirectX.Direct2D.RenderTargetUsage.ForceBitmapRemoting
		/// </summary>
		ForceBitmapRemoting = 1,
		/// <summary>
		/// ManagedDirectX.Direct2D.RenderTargetUsage.None
		/// </summary>
		None = 0
	}
}
