/*
 * Wraps a shader-resource effect variable pointer; Variable's constructor stores it and throws on
 * a null pointer.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Shader resource variable
	/// </summary>
	public class ShaderResourceVariable : Variable
	{
		internal unsafe ShaderResourceVariable(ID3DX11EffectShaderResourceVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
