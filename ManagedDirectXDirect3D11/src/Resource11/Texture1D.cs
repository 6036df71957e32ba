/*
 * Wraps a native 1D texture pointer, passed to Resource as an ID3D11Resource pointer.
 */
namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Texture 1D
	/// </summary>
	public class Texture1D :Resource
	{		
		internal unsafe Texture1D(ID3D11Texture1D* pointer)
			: base((ID3D11Resource*)pointer)
		{ }
	}
}
