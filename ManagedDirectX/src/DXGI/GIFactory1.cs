/*
 * Wraps the newer factory pointer, cast to the base factory interface for GIFactory.
 */
namespace ManagedDirectX.DXGI
{
	public class GIFactory1 : GIFactory
	{
		internal unsafe GIFactory1(IDXGIFactory1* pointer) : base((IDXGIFactory*)pointer) { }
	}
}
