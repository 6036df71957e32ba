namespace ManagedDirectX.DXGI
{
	/// <summary>
	/// Swap chain wrapper; it holds one native reference.
	/// </summary>
	public class GISwapChain : GIDeviceSubObject
	{
		internal unsafe GISwapChain(IDXGISwapChain* pointer) : base((IDXGIDeviceSubObject*)pointer) { }

		/// <summary>
		/// Shows the back buffer at once, with no sync interval and no flags.
		/// </summary>
		public unsafe void Present()
		{
			int result = GetSwapChainPointer()->Present(0, 0);

			if (result < 0)
			{
				throw new DirectXException(result);
			}
		}

		/// <summary>
		/// Makes new back buffers of the given count, size and format. Every reference to the old
		/// back buffers must be released first.
		/// </summary>
		public unsafe void ResizeBuffers(int bufferCount, int width, int height, Format newFormat, SwapChainFlag swapChainFlags)
		{
			int result = GetSwapChainPointer()->ResizeBuffers((uint)bufferCount, (uint)width, (uint)height, (DXGI_FORMAT)newFormat, (uint)swapChainFlags);

			if (result < 0)
			{
				throw new DirectXException(result);
			}
		}

		internal unsafe IDXGISwapChain* GetSwapChainPointer()
		{
			return (IDXGISwapChain*)IBaseDXPointer;
		}
	}
}
