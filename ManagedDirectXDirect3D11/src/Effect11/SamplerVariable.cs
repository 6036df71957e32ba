/*
 * Wraps a sampler effect variable pointer; Variable's constructor stores it and throws on null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Sampler variable
	/// </summary>
	public class SamplerVariable : Variable
	{		
		internal unsafe SamplerVariable(ID3DX11EffectSamplerVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
