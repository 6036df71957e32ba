using System;

using ManagedDirectX.DXGI;

namespace ManagedDirectX.Direct3D11.Resource11
{
    /// <summary>
    /// Describes a 2D texture.
    /// </summary>
    public struct Texture2DDescription
	{
        /// <summary>
        /// Texture width (in texels).
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        ///Texture height (in texels).
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        ///The maximum number of mipmap levels in the texture. Use 1 for a multisampled texture; or use 0 to generate a full set of subtextures.
        /// </summary>
        public int MipLevels { get; set; }

        /// <summary>
        /// Number of textures in the texture array.
        /// </summary>
        public int ArraySize { get; set; }

        /// <summary>
        /// Texture format (see DXGI_FORMAT).
        /// </summary>
        public Format Format { get; set; }

        /// <summary>
        /// Multisampling parameters (see DXGI_SAMPLE_DESC).
        /// </summary>
        public SampleDescription SampleDescription { get; set; }

        /// <summary>
        /// Value that identifies how the texture is to be read from and written to. The most common value is D3D11_USAGE_DEFAULT; see D3D11_USAGE for all possible values.
        /// </summary>
        public Usage Usage { get; set; }

        /// <summary>
        /// Flags (see <see cref="BindingFlag" />) for binding to pipeline stages. The flags can be combined by a logical OR.
        /// </summary>
        public BindingFlag BindFlags { get; set; }

        /// <summary>
        /// A value (see <see cref="CPUAccessFlag" />) that identifies how the CPU is to access the resource. The flags can be combined by a logical OR.
        /// </summary>
        public CPUAccessFlag CPUAccessFlags { get; set; }

        /// <summary>
        /// A value (see <see cref="ResourceMiscFlag" />) that identifies other, less common resource options (see <see cref="ResourceMiscFlag" />); or, specify 0 if unused. The flags can be combined by a logical OR.
        /// </summary>
        public ResourceMiscFlag MiscFlags { get; set; }
	}
}
