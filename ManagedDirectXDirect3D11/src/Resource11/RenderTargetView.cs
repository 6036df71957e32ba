namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Render target view
	/// </summary>
	public class RenderTargetView :View
	{
		/// <summary>
		/// Stored as a generic view so that the shared View members apply.
		/// </summary>
		internal unsafe RenderTargetView(ID3D11RenderTargetView* pointer)
			: base((ID3D11View*)pointer)
		{ }		
	}
}
