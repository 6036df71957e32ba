/*
 * Holds a raw effect-pass pointer exactly as given, null included, in an internal field.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Effect Pass
	/// </summary>
	public class Pass
	{
		internal unsafe ID3DX11EffectPass* EffectPassPointer;

		internal unsafe Pass(ID3DX11EffectPass* pointer)
		{
			this.EffectPassPointer = pointer;
		}
	}
}
