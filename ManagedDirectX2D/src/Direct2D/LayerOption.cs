namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Specifies options for the layer resource.
	/// </summary>
	public enum LayerOption
	{
		/// <summary>
		/// Values are passed to the native call unchanged.
		/// </summary>
		ForClearType = 1,
		None = 0
	}
}
