/*
 * Wraps an ID3D11Resource pointer and adds a helper for subresource indexes and mip filtering of
 * the wrapped texture.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3DX11;
using static d3d11;
using static d3dx11;

namespace ManagedDirectX.Direct3D11.Resource11
{
	// ----------------------
	// Title: Resource
	// ----------------------
	public partial class Resource : DeviceChild
	{
		internal unsafe Resource(ID3D11Resource* pointer) : base((ID3D11DeviceChild*)pointer) {
		}

		public static int CalcSubresource(int mipSlice, int arraySlice, int mipLevels)
		{
			// The inputs are cast to uint, so negative values wrap. The index is mipSlice +
			// arraySlice * mipLevels, so mip 2 of array slice 1 with 5 levels gives 2 + 1 * 5 = 7.
			return (int)D3D11CalcSubresource((uint)mipSlice, (uint)arraySlice, (uint)mipLevels);
		}

		public unsafe void FilterTexture(DeviceContext deviceContext, int sourceLevel, Direct3DX11.FilterFlag mipFilter)
		{
			int r = D3DX11FilterTexture(deviceContext.GetContextPointer(), GetResourcePointer(), (uint)sourceLevel, (uint)mipFilter);
			// Any nonzero result raises DirectXException carrying that code, including positive
			// ones.
			if(r != 0)
			{
				throw(new DirectXException(r));
			}
		}
	}
}
