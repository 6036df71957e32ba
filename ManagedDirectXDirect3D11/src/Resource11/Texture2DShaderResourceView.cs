namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from a 2D texture to use in a shader-resource view.
	/// </summary>
	public struct Texture2DShaderResourceView
	{
        /// <summary>
        /// The index of the most detailed mipmap level to use; this number is between 0 and (MipLevels -1).
        /// </summary>
        public int MostDetailedMip { get; set; }

        /// <summary>
        /// The maximum number of mipmap levels to use.
        /// </summary>
        public int MipLevels { get; set; }
	}
}
