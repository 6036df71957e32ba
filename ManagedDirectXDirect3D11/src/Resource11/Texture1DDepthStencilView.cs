namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from a 1D texture used in a depth-stencil view.
	/// </summary>
	public struct Texture1DDepthStencilView
	{
        /// <summary>
        /// The index of the mipmap level to use mips MipSlice up through (MipSlice + MipLevels – 1). The view dimension type defines how much of the texture gets cut off (removed from the top of the mip chain).
        /// </summary>
        public int MipSlice { get; set; }
	}
}
