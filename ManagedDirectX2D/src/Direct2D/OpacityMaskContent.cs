namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// ManagedDirectX.Direct2D.OpacityMaskContent
	/// </summary>
	public enum OpacityMaskContent
	{
		/// <summary>
		/// ManagedDirectX.Direct2D.OpacityMaskContent.Text_GdiCompatible
		/// </summary>
		TextGDICompatible = 2,
		/// <summary>
		/// ManagedDirectX.Direct2D.OpacityMaskContent.Text_Natural
		/// </summary>
		TextNatural = 1,
		/// <summary>
		/// ManagedDirectX.Direct2D.OpacityMaskContent.Graphics
		/// </summary>
		Graphics = 0
	}
}
