using ManagedDirectX.Direct3DX11;
using static d3dx11;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Texture2D
	/// </summary>
	public partial class Texture2D :Resource
	{
		/// <summary>
		/// Stored as a generic resource, and unwrapped again by AsTexture2D for native calls.
		/// </summary>
		internal unsafe Texture2D(ID3D11Texture2D* pointer)
			: base((ID3D11Resource*)pointer)
		{ }

        /// <summary>
        /// Converts a height map stored in a texture into a normal map. This function assumes that the height map is defined in a [0-1] range. 
        /// </summary>
        /// <param name="sourceTexture">Source texture</param>
        /// <param name="flags">Used to indicate if the output should be wrapped or mirrored, and whether a wz or zw format should be used. </param>
        /// <param name="channel">Source channel to derive the height information from</param>
        /// <param name="amplitude">A value equal to the desired amplitude divided by the size of the texels. Typically a value between 0.0f and 2.0f. </param>
        /// <param name="destinationTexture">Destination normal map</param>
        /// <param name="context">The DeviceContext containing the texture.</param>        
        public unsafe static void ComputeNormalMap(Texture2D sourceTexture, NormalMap flags, ChannelFlag channel, float amplitude, Texture2D destinationTexture, DeviceContext context)
        {
            // The flags and channel are cast to uint, so their enum values must match the native
            // bit values exactly. The destination must already exist; this call writes into it and
            // does not create it.
            int r = D3DX11ComputeNormalMap(context.AsDeviceContext(), sourceTexture.AsTexture2D(), (uint)flags, (uint)channel, amplitude, destinationTexture.AsTexture2D());
            // Any nonzero HRESULT is treated as failure, including positive success codes.
            if (r != 0)
            {
                // The native result is thrown as it is, so callers can inspect the HRESULT.
                throw new DirectXException(r);
            }
        }
	}
}
