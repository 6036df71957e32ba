namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from a 1D texture to use in a render-target view.
	/// </summary>
	public struct Texture1DRenderTargetView
	{
        /// <summary>
        /// The index of the mipmap level to use mips MipSlice up through (MipSlice + MipLevels – 1). The view dimension type defines how much of the texture gets cut off (removed from the top of the mip chain).
        /// </summary>
        public int MipSlice { get; set; }
	}
}
