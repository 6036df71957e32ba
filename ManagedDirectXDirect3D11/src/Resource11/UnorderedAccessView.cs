namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Unordered access view
	/// </summary>
	public class UnorderedAccessView : View
	{
		/// <summary>
		/// Stored as a generic view so that the shared View members apply.
		/// </summary>
		internal unsafe UnorderedAccessView(ID3D11UnorderedAccessView* pointer)
			: base((ID3D11View*)pointer)
		{ }		
	}
}
