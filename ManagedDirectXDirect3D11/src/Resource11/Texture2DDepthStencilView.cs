namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from a 2D texture to use in a depth-stencil view.
	/// </summary>
	public struct Texture2DDepthStencilView
	{
        /// <summary>
        /// The mipmap slice index.
        /// </summary>
        public int MipSlice { get; set; }
	}
}
