namespace ManagedDirectX.Direct3D11
{
	/// <summary>
	/// Depth stencil state
	/// </summary>
	public class DepthStencilState : DeviceChild
	{	
		/// <summary>
		/// Held as a device child, so it shares the base lifetime handling.
		/// </summary>
		internal unsafe DepthStencilState(ID3D11DepthStencilState* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}	
}
