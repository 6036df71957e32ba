/*
 * Wraps an effect constant-buffer pointer as a Variable; Variable's constructor throws on null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Constant buffer
	/// </summary>
	public class ConstantBuffer : Variable
	{		
		internal unsafe ConstantBuffer(ID3DX11EffectConstantBuffer* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
