using ManagedDirectX.DXGI;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Describes a 3D texture.
	/// </summary>
	public struct Texture3DDescription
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
        ///Texture depth (in texels).
        /// </summary>
        public int Depth { get; set; }

        /// <summary>
        ///The maximum number of mipmap levels in the texture. Use 1 for a multisampled texture; or 0 to generate a full set of subtextures.
        /// </summary>
        public int MipLevels { get; set; }

        /// <summary>
        /// Texture format (see DXGI_FORMAT).
        /// </summary>
        public Format Format { get; set; }

        /// <summary>
        /// Value (<see cref="Usage" />) that identifies how the texture is to be read from and written to. The most common value is D3D11_USAGE_DEFAULT; 
        /// </summary>
        public Usage Usage { get; set; }

        /// <summary>
        /// A value (<see cref="BindingFlag" />) that identifies how the texture is to be bound to the pipeline. The flags can be combined by a logical OR.
        /// </summary>
        public BindingFlag BindFlags { get; set; }

        /// <summary>
        /// A value (<see cref="CPUAccessFlag" />) that identifies how the CPU is to access the resource. The flags can be combined by a logical OR. If CPU access is not required, set this value to 0.
        /// </summary>
        public CPUAccessFlag CPUAccessFlags { get; set; }

        /// <summary>
        /// A value (<see cref="ResourceMiscFlag" />) that identifies other less common resource options (see <see cref="ResourceMiscFlag" />); or, set to 0 if unused. The flags can be combined by a logical OR. Only Shared and GenerateMips are supported for 3D textures.
        /// </summary>
        public ResourceMiscFlag MiscFlags { get; set; }
	}
}
