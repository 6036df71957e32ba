/*
 * Gets a swap chain buffer by index and wraps it as a Texture2D, throwing DirectXException if the
 * swap chain returns a nonzero result. Description reads the native texture description on each
 * get and copies every field into a new managed value. Unsigned sizes are cast to int, and
 * enum-typed fields are cast to their managed enums.
 */
using ManagedDirectX.DXGI;

namespace ManagedDirectX.Direct3D11.Resource11
{
	public partial class Texture2D
	{
		/// <summary>
		/// The swap chain's first back buffer as a texture; the texture holds its own reference.
		/// </summary>
		public static unsafe Texture2D GetBuffer(GISwapChain swapChain)
		{
			// Index 0 is the first back buffer.
			return GetBuffer(swapChain, 0);
		}

		public static unsafe Texture2D GetBuffer(GISwapChain swapChain, int buffer)
		{
			void* surface = null;
			int r = swapChain.GetSwapChainPointer()->GetBuffer((uint)buffer, null, &surface);
			// A failed call throws before any Texture2D is created, so no wrapper is left around a
			// null pointer.
			if (r != 0)
			{
				throw new DirectXException(r);
			}
			return new Texture2D((ID3D11Texture2D*)surface);
		}

		internal unsafe ID3D11Texture2D* AsTexture2D()
		{
			return GetTexture2DPointer();
		}

		/// <summary>
		/// What the texture was made with.
		/// </summary>
		public unsafe Texture2DDescription Description
		{
			get
			{
				D3D11_TEXTURE2D_DESC desc;
				// Queried fresh on every get; changing the returned description does not change
				// the texture.
				GetTexture2DPointer()->GetDesc(&desc);
				Texture2DDescription returnValue = new Texture2DDescription();
				returnValue.Width = (int)desc.Width;
				returnValue.Height = (int)desc.Height;
				returnValue.MipLevels = (int)desc.MipLevels;
				returnValue.ArraySize = (int)desc.ArraySize;
				returnValue.Format = (Format)desc.Format;
				returnValue.SampleDescription = new SampleDescription((int)desc.SampleDesc.Count, (int)desc.SampleDesc.Quality);
				returnValue.Usage = (Usage)desc.Usage;
				returnValue.BindFlags = (BindingFlag)desc.BindFlags;
				returnValue.CPUAccessFlags = (CPUAccessFlag)desc.CPUAccessFlags;
				returnValue.MiscFlags = (ResourceMiscFlag)desc.MiscFlags;
				return returnValue;
			}
		}
	}
}
