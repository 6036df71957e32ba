namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Describes how Present should handle the current contents of the frame after Present completes.
	/// </summary>
	public enum PresentOptions
	{
		/// <summary>
		/// Values are flags; None means no option is set.
		/// </summary>
		Immediately = 2,
		/// <summary>
		/// Indicates to the DXGI subsystem (described by the MSDN library) how it should discard
		/// backbuffer contents on Present. This allows DXGI to optimize presentation by avoiding unnecessary
		/// work.
		/// </summary>
		RetainContents = 1,
		/// <summary>
		/// The default when no present option is set.
		/// </summary>
		None = 0
	}
}
