using ManagedDirectX.Direct3D11.Thread;
using ManagedDirectX.Direct3DX11;

namespace ManagedDirectX.Direct3D11.Resource11
{
	public partial class Resource
	{
		/// <summary>
		/// Starts loading an image file into a texture on the thread pump and returns at once; the
		/// loader's Process tells when the texture is there.
		/// </summary>
		public static unsafe ResourceAsyncLoader CreateTextureFromFile(Device device, string fileName, ThreadPump pump)
		{
			ResourceContainer* container = (ResourceContainer*)global::CRuntime.malloc((uint)sizeof(ResourceContainer));
			container->result = 0;
			container->resource = null;
			int r;
			fixed (char* file = fileName)
			{
				r = d3dx11.D3DX11CreateTextureFromFileW(device.GetDevicePointer(), file, null, pump.GetThreadPumpPointer(), &container->resource, &container->result);
			}
			if (r != 0)
			{
				global::CRuntime.free(container);
				throw new DirectXException(r);
			}
			return new ResourceAsyncLoader(container);
		}
	}
}
