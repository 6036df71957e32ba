namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from a 3D texture to use in a render-target view.
	/// </summary>
	public struct Texture3DRenderTargetView
	{
        /// <summary>
        /// The mipmap slice index.
        /// </summary>
        public int MipSlice { get; set; }

        /// <summary>
        /// The index of the first texture to use in an array of textures. 
        /// </summary>
        public int FirstWSlice { get; set; }

        /// <summary>
        /// The number of textures to use in the array.
        /// </summary>
        public int WSize { get; set; }
	}
}
