/*
 * Wraps a native effect pointer, passed to IBaseDX11 as an IUnknown pointer.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Effect interface
	/// </summary>
	public class Effect : IBaseDX11
	{		
		internal unsafe Effect(ID3DX11Effect* pointer)
			: base((IUnknown*)pointer)
		{ }		
	}
}
