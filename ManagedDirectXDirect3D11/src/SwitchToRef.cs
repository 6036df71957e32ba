/*
 * Wraps an ID3D11SwitchToRef pointer, passed to IBaseDX11 as an IUnknown pointer.
 */
namespace ManagedDirectX.Direct3D11
{
	/// <summary>
	/// Internal interface
	/// </summary>
	public class SwitchToRef : IBaseDX11
	{
		internal unsafe SwitchToRef(ID3D11SwitchToRef* pointer)
			: base((IUnknown*)pointer)
		{ }
	}
}
