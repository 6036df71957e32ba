namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from an array of multisampled 2D textures to use in a depth-stencil view.
	/// </summary>
	public struct Texture2DMSArrayDepthStencilView
	{
        /// <summary>
        /// The index of the first texture to use in an array of textures.
        /// </summary>
        public int FirstArraySlice { get; set; }

        /// <summary>
        /// Number of textures to use.
        /// </summary>
        public int ArraySize { get; set; }
	}
}
