/*
 * Wraps a scalar effect variable pointer; Variable's constructor stores it and throws on null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Scalar variable
	/// </summary>
	public class ScalarVariable : Variable
	{
		internal unsafe ScalarVariable(ID3DX11EffectScalarVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
