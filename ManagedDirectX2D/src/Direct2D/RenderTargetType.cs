namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// ManagedDirectX.Direct2D.RenderTargetType
	/// </summary>
	public enum RenderTargetType
	{
		/// <summary>
		/// ManagedDirectX.Direct2D.RenderTargetType.Hardware
		/// </summary>
		Hardware = 2,
		/// <summary>
		/// ManagedDirectX.Direct2D.RenderTargetType.Software
		/// </summary>
		Software = 1,
		/// <summary>
		/// ManagedDirectX.Direct2D.RenderTargetType.Default
		/// </summary>
		Default = 0
	}
}
