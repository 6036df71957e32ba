/*
 * Wraps a rasterizer effect variable pointer; Variable's constructor stores it and throws on null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Rasterizer variable
	/// </summary>
	public class RasterizerVariable : Variable
	{
		internal unsafe RasterizerVariable(ID3DX11EffectRasterizerVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
