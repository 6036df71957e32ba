/*
 * Wraps a class-instance effect variable pointer; Variable's constructor stores it and throws on
 * null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Class instance variable
	/// </summary>
	public class ClassInstanceVariable : Variable
	{
		internal unsafe ClassInstanceVariable(ID3DX11EffectClassInstanceVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
