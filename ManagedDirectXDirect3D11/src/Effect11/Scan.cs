namespace ManagedDirectX.Direct3D11.Effect11
{
    /// <summary>
    /// Performs a Scan operation on the GPU.
    /// </summary>
	public class Scan  : IBaseDX11
	{
		/// <summary>
		/// Stored as an IUnknown, because a scan object is not a device child.
		/// </summary>
		internal unsafe Scan(ID3DX11Scan* pointer)
			: base((IUnknown*)pointer)
		{ }
	}
}
