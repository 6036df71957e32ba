/*
 * Holds a raw effect-group pointer exactly as given, null included, in an internal field.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Effect Group
	/// </summary>
	public class Group
	{
		internal unsafe ID3DX11EffectGroup* GroupPointer;

		internal unsafe Group(ID3DX11EffectGroup* pointer)
		{
			this.GroupPointer = pointer;
		}
	}
}
