namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from a 2D texture to use in a render-target view.
	/// </summary>
	public struct Texture2DRenderTargetView
	{
        /// <summary>
        /// The mipmap slice index.
        /// </summary>
        public int MipSlice { get; set; }
	}
}
