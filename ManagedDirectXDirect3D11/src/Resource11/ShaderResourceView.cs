using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Thread;
using ManagedDirectX.Direct3DX11;

namespace ManagedDirectX.Direct3D11.Resource11
{
	// ----------------------
	// Title: ShaderResourceView
	// ----------------------
	public class ShaderResourceView : View
	{
		/// <summary>
		/// The pointer is passed up the chain with only casts.
		/// </summary>
		internal unsafe ShaderResourceView(ID3D11ShaderResourceView* pointer) : base((ID3D11View*)pointer) {
		}

		/// <summary>
		/// Loads an image file into a texture and makes a view of it; a missing file throws
		/// DirectXException with D3D11_ERROR_FILE_NOT_FOUND.
		/// </summary>
		public static unsafe ShaderResourceView CreateShaderResourceViewFromFile(Device device, string fileName)
		{
			ID3D11ShaderResourceView* view = null;
			int r;
			fixed (char* file = fileName)
			{
				r = d3dx11.D3DX11CreateShaderResourceViewFromFileW(device.GetDevicePointer(), file, null, null, &view, null);
			}
			if (r != 0)
			{
				throw new DirectXException(r);
			}
			return new ShaderResourceView(view);
		}

		/// <summary>
		/// Starts loading an image file into a texture and a view of it on the thread pump and
		/// returns at once; the loader's Process tells when the view is there.
		/// </summary>
		public static unsafe ShaderResourceViewAsyncLoader CreateShaderResourceViewFromFile(Device device, string fileName, ThreadPump pump)
		{
			ShaderResourceContainer* container = (ShaderResourceContainer*)global::CRuntime.malloc((uint)sizeof(ShaderResourceContainer));
			container->hr = 0;
			container->resourceView = null;
			int r;
			fixed (char* file = fileName)
			{
				r = d3dx11.D3DX11CreateShaderResourceViewFromFileW(device.GetDevicePointer(), file, null, pump.GetThreadPumpPointer(), &container->resourceView, &container->hr);
			}
			if (r != 0)
			{
				global::CRuntime.free(container);
				throw new DirectXException(r);
			}
			return new ShaderResourceViewAsyncLoader(container);
		}
	}
}
