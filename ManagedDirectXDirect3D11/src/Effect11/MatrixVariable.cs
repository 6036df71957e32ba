/*
 * Wraps a matrix effect variable pointer; Variable's constructor stores it and throws on null.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Matrix variable
	/// </summary>
	public class MatrixVariable : Variable
	{
		internal unsafe MatrixVariable(ID3DX11EffectMatrixVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
