namespace ManagedDirectX.Direct3DX11
{
	/// <summary>
	/// Thread pump
	/// </summary>
	public class ThreadPump : IBaseDX11
	{
		/// <summary>
		/// Stored as an IUnknown, because a thread pump is not a device child.
		/// </summary>
		internal unsafe ThreadPump(ID3DX11ThreadPump* pointer)
			: base((IUnknown*)pointer)
		{ }

		/// <summary>
		/// A thread pump with the given numbers of I/O and processing threads (0 takes the
		/// default); the from-file creators that are handed it load in the background.
		/// </summary>
		public static unsafe ThreadPump CreateThreadPump(int ioThreads, int processingThreads)
		{
			ID3DX11ThreadPump* pump = null;
			int r = d3dx11.D3DX11CreateThreadPump((uint)ioThreads, (uint)processingThreads, &pump);
			if (r != 0)
			{
				throw new DirectXException(r);
			}
			return new ThreadPump(pump);
		}
	}
}
