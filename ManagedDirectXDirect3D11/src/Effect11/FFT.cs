namespace ManagedDirectX.Direct3D11.Effect11
{
    /// <summary>
    /// Class FFT - Describes methods involved in performing 2D and 3D Complex FFT's on the GPU. 
    /// </summary>
	public class FFT  : IBaseDX11
	{
		/// <summary>
		/// Stored as an IUnknown, because an FFT object is not a device child.
		/// </summary>
		internal unsafe FFT(ID3DX11FFT* pointer)
			: base((IUnknown*)pointer)
		{ }
	}
}
