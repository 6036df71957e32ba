namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Unordered access view variable
	/// </summary>
	public class UnorderedAccessViewVariable : Variable
	{
		/// <summary>
		/// Passed up as a generic variable. Null is rejected by the Variable constructor.
		/// </summary>
		internal unsafe UnorderedAccessViewVariable(ID3DX11EffectUnorderedAccessViewVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
