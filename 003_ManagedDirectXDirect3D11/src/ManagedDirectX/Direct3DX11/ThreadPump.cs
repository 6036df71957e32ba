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
	}
}
