/*
 * Wraps a native class-instance pointer, passed to DeviceChild as an ID3D11DeviceChild pointer.
 */
namespace ManagedDirectX.Direct3D11.Shader11
{
	/// <summary>
	/// Class instance
	/// </summary>
	public class ClassInstance : DeviceChild
	{
		internal unsafe ClassInstance(ID3D11ClassInstance* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}
}
