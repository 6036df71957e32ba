namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Depth stencil view variable
	/// </summary>
	public class DepthStencilViewVariable : Variable
	{
		/// <summary>
		/// Passed up as a generic variable. Null is rejected by the Variable constructor.
		/// </summary>
		internal unsafe DepthStencilViewVariable(ID3DX11EffectDepthStencilViewVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
