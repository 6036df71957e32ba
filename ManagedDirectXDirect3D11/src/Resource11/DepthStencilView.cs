namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Depth stencil view
	/// </summary>
	public class DepthStencilView : View
	{		
		/// <summary>
		/// Stored as a generic view so that the shared View members apply.
		/// </summary>
		internal unsafe DepthStencilView(ID3D11DepthStencilView* pointer)
			: base((ID3D11View*)pointer)
		{ }
	}
}
