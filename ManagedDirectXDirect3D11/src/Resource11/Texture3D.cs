/*
 * Wraps a native 3D texture pointer, passed to Resource as an ID3D11Resource pointer.
 */
namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Texture3D
	/// </summary>
	public class Texture3D :Resource
	{
		internal unsafe Texture3D(ID3D11Texture3D* pointer)
			: base((ID3D11Resource*)pointer)
		{ }
	}
}
