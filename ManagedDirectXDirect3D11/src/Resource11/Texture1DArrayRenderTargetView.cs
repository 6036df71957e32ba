using System;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from an array of 1D textures to use in a render-target view.
	/// </summary>
	public struct Texture1DArrayRenderTargetView
	{
        /// <summary>
        /// The index of the mipmap level to use mips MipSlice up through (MipSlice + MipLevels – 1). The view dimension type defines how much of the texture gets cut off (removed from the top of the mip chain).
        /// </summary>
        public int MipSlice { get; set; }

        /// <summary>
        /// Index of the first texture to use in an array of textures.
        /// </summary>
        public int FirstArraySlice { get; set; }

        /// <summary>
        /// The number of textures to use in the array.
        /// </summary>
        public int ArraySize { get; set; }
	}
}
