/*
 * Holds a raw effect-technique pointer exactly as given, null included, in an internal field of
 * its own.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Effect technique
	/// </summary>
	public class Technique
	{
		internal unsafe ID3DX11EffectTechnique* EffectTechniquePointer;

		internal unsafe Technique(ID3DX11EffectTechnique* pointer)
		{
			this.EffectTechniquePointer = pointer;
		}
	}
}
