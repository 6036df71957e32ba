using System;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from an array of 2D textures to use in a shader-resource view.
	/// </summary>
	public struct Texture2DArrayShaderResourceView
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
        /// Index of the first 2D texture to use.
        /// </summary>
        public int FirstArraySlice { get; set; }

        /// <summary>
        /// Number of textures to use.
        /// </summary>
        public int ArraySize { get; set; }
	}
}
