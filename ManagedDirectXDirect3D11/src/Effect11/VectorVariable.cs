/*
 * Wraps a vector effect variable pointer; Variable's constructor stores it and throws on null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Vector variable
	/// </summary>
	public class VectorVariable :Variable
	{
		internal unsafe VectorVariable(ID3DX11EffectVectorVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
