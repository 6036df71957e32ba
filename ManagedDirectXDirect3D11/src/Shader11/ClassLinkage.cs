/*
 * Wraps a native class-linkage pointer, passed to DeviceChild as an ID3D11DeviceChild pointer.
 */
namespace ManagedDirectX.Direct3D11.Shader11
{
	/// <summary>
	/// Class linkage
	/// </summary>
	public class ClassLinkage : DeviceChild
	{
		internal unsafe ClassLinkage(ID3D11ClassLinkage* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}
}
