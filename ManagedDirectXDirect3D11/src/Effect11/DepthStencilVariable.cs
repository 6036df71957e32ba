/*
 * Wraps a depth-stencil effect variable pointer; Variable's constructor stores it and throws on
 * null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Depth stencil variable
	/// </summary>
	public class DepthStencilVariable : Variable
	{
		internal unsafe DepthStencilVariable(ID3DX11EffectDepthStencilVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
