/*
 * Wraps a shader effect variable pointer; Variable's constructor stores it and throws on null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Shader variable
	/// </summary>
	public class ShaderVariable : Variable
	{
		internal unsafe ShaderVariable(ID3DX11EffectShaderVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
