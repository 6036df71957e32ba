/*
 * Wraps an interface effect variable pointer; Variable's constructor stores it and throws on null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Interface variable
	/// </summary>
	public class InterfaceVariable : Variable
	{
		internal unsafe InterfaceVariable(ID3DX11EffectInterfaceVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
