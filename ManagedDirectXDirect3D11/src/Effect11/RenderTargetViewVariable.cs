namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Render target view variable
	/// </summary>
	public class RenderTargetViewVariable : Variable
	{
		/// <summary>
		/// Passed up as a generic variable. Null is rejected by the Variable constructor.
		/// </summary>
		internal unsafe RenderTargetViewVariable(ID3DX11EffectRenderTargetViewVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
