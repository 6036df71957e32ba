namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Describes the subresources of a buffer that are accessible from a render-target view.
	/// </summary>
	public struct BufferRenderTargetView
	{
        /// <summary>
        /// The number of elements before the first element to access in the underlying buffer.
        /// </summary>
        public int ElementOffset { get; set; }

        /// <summary>
        /// The number of elements, starting at FirstElement, to access in the underlying buffer.
        /// </summary>
        public int ElementWidth { get; set; }
	}
}
