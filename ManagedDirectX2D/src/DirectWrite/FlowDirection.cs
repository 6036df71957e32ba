namespace ManagedDirectX.DirectWrite
{
	/// <summary>
	/// Specifies the flow direction for lines in a text block.
	/// </summary>
	public enum FlowDirection
	{
		/// <summary>
		/// ManagedDirectX.DirectWrite.FlowDirection.TopToBottom
		/// </summary>
		TopToBottom = 0,
		/// <summary>
		/// ManagedDirectX.DirectWrite.FlowDirection.None
		/// </summary>
		None = 0
	}
}
