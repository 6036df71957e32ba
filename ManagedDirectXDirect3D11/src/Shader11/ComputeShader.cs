/*
 * Wraps a native compute-shader pointer, passed to BaseShader as an ID3D11DeviceChild pointer.
 */
namespace ManagedDirectX.Direct3D11.Shader11
{
	/// <summary>
	/// Compute shader
	/// </summary>
	public class ComputeShader :BaseShader
	{
		internal unsafe ComputeShader(ID3D11ComputeShader* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}
}
