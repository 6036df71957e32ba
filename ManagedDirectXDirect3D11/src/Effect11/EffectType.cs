/*
 * Wraps a native effect-type interface pointer, stored exactly as the constructor receives it.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	public class EffectType
	{
		unsafe internal ID3DX11EffectType *EffectTypePointer;

		unsafe internal EffectType(ID3DX11EffectType *pointer)
		{
			this.EffectTypePointer = pointer;
		}
	}
}
