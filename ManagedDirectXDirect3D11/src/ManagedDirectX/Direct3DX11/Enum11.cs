using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Shader11;

namespace ManagedDirectX.Direct3DX11
{
	/// <summary>The channel flags used in an operation.</summary>
	public enum ChannelFlag
	{
		/// <summary>Alpha channel.</summary>
		Alpha = 8,	
		/// <summary>Green channel.</summary>
		Green = 4,	
		/// <summary>Blue channel.</summary>
		Blue = 2,	
		/// <summary>Red channel.</summary>
		Red = 1,		
		/// <summary>Luminance channel.</summary>        
		Luminance = 0x10,
	}	

	/// <summary>The texture-filtering flags used in an operation.</summary>
	public enum FilterFlag
	{
		/// <summary>No filtering.</summary>     
		None = 1,
		/// <summary>Each destination pixel is computed by sampling the nearest pixel from the source image.</summary>
		Point = 2,
		/// <summary>Each destination pixel is computed by sampling the four nearest pixels from the source image.</summary>
		Linear = 3,
		/// <summary>Every pixel in the source image contributes equally to the destination image.</summary>
		Triangle = 4,
		/// <summary>Each pixel is computed by averaging a 2x2(x2) box pixels.</summary>
		Box = 5,     
		/// <summary>The resulting image is dithered using an ordered dither algorithm.</summary>
		Dither = 0x80000,
		/// <summary>sRGB gamma correction.</summary>
		SrgbIn = 0x200000,
		/// <summary>sRGB gamma correction.</summary>
		SrgbOut = 0x400000,  
		/// <summary>Equivalent to (D3DX_FILTER_SRGB_IN | D3DX_FILTER_SRGB_OUT).</summary>
		Srgb = (SrgbIn | SrgbOut),
		/// <summary>Diffuse the error; applied to non-sRGB formats. </summary>
		DitherDiffusion = 0x100000,

		/// <summary>Equivalent to specifying <see cref="MirrorU"/>, <see cref="MirrorV"/> and <see cref="MirrorW"/>.</summary>
		Mirror = (MirrorU|MirrorV|MirrorW),
		/// <summary>Causes texture coordinates to be flipped just as if they had been mapped onto the object for mirroring.</summary>
		MirrorU = 0x10000,
		/// <summary>Causes texture coordinates to be flipped just as if they had been mapped onto the object for mirroring.</summary>
		MirrorV = 0x20000,
		/// <summary>Causes texture coordinates to be flipped just as if they had been mapped onto the object for mirroring.</summary>
		MirrorW = 0x40000,  
	}   
        
	/// <summary>Identifies file format codes.</summary>
	public enum ImageFileFormat
	{
		/// <summary>
		/// Only forces the underlying value to be 32 bits and is not a valid file format. The other
		/// codes have gaps (2 and 5 to 9) because they match the native codes directly; do not fill
		/// or renumber them.
		/// </summary>
		ForceDword = 0x7fffffff,
		/// <summary>Windows Bitmap (.bmp).</summary>
		Bmp = 0,
		/// <summary>JPG.</summary>
		Jpg = 1,
		/// <summary>Portable Network Graphics (.png).</summary>
		Png = 3,
		/// <summary>DirectDraw Surface (.dds).</summary>
		Dds = 4,
		/// <summary>Tagged Image File Format (.tiff).</summary>
		Tiff = 10,
		/// <summary>Graphics Interchange Format (.gif).</summary>
		Gif = 11,
		/// <summary>Windows Media Photo / HD Photo / WDP (*.wmp, *.hdp).</summary>
		Wmp = 12,
	}

	/// <summary>The normal-map flags used in an operation.</summary>
	public enum NormalMap
	{
		/// <summary>Equivalent to specifying <see cref="MirrorU"/> and <see cref="MirrorV"/>.</summary>
		Mirror = (MirrorU|MirrorV),
		/// <summary>Pixels off the edge of the texture on the u-axis are mirrored, not wrapped.</summary>
		MirrorU = 0x10000,
		/// <summary>Pixels off the edge of the texture on the v-axis are mirrored, not wrapped.</summary>
		MirrorV = 0x20000,
		/// <summary>Inverts the direction of each normal.</summary>
		Invertsign = 0x80000,
		/// <summary>Computes the per-pixel Occlusion term and stores it in the alpha channel.</summary>
		ComputeOcclusion = 0x100000, // Compute Per Pixel Occlusion
	}

}
