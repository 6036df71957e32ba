namespace ManagedDirectX.DXGI
{
	/// <summary>
	/// Swap chain wrapper; it holds one native reference.
	/// </summary>
	public class GISwapChain : GIDeviceSubObject
	{
		internal unsafe GISwapChain(IDXGISwapChain* pointer) : base((IDXGIDeviceSubObject*)pointer) { }
	}
}
