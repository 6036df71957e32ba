using System;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from an array of 2D textures to use in a render-target view.
	/// </summary>
	public struct Texture2DArrayRenderTargetView
	{
        /// <summary>
        /// The mipmap slice index.
        /// </summary>
        public int MipSlice { get; set; }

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
