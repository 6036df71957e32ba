namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Describes a ID3D11ShaderResourceView. For more information about shader-resource views, see Buffers.
	/// </summary>
	public struct BufferShaderResourceView
	{
        /// <summary>
        /// The location, in ID3D11Buffer elements, of the first buffer element that the resource view references. This number indexes the first element visible to the view, and numbering starts at 0.
        /// </summary>
        public int ElementOffset { get; set; }

        /// <summary>
        /// The total number of buffer elements (beginning with ElementOffset) in the resource to use for the view. If the buffer was created with the D3D11_RESOURCE_MISC_BUFFER_STRUCTURED flag, this value represents the total number of structures in the buffer to be viewed; otherwise, the value represents the number of 32-bit integers in the buffer to be viewed.
        /// </summary>
        public int ElementWidth { get; set; }
	}
}
