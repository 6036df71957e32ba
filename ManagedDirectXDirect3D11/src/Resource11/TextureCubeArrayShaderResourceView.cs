namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies a subset of cubemaps to use in a shader-resource view.
	/// </summary>
	public struct TextureCubeArrayShaderResourceView
	{
        /// <summary>
        /// The index of the most detailed mipmap level to use; this number is between 0 and (MipLevels -1).
        /// </summary>
        public int MostDetailedMip { get; set; }

        /// <summary>
        /// The maximum number of mipmap levels to use.
        /// </summary>
        public int MipLevels { get; set; }

        /// <summary>
        /// The index (into a texture 2D array) of the first 2D texture to use in a texturecube array.
        /// </summary>
        public int First2DArrayFace { get; set; }

        /// <summary>
        /// Number of cubemaps in the array.
        /// </summary>
        public int NumCubes { get; set; }
	}
}
