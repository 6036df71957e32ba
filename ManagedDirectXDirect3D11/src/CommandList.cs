/*
 * Wraps a native command-list pointer, passed to DeviceChild as an ID3D11DeviceChild pointer.
 */
namespace ManagedDirectX.Direct3D11
{
	/// <summary>
	/// Command list
	/// </summary>
	public class CommandList : DeviceChild
	{
		internal unsafe CommandList(ID3D11CommandList* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}
}
