/*
 * Wraps a native factory pointer, cast to the object interface for GIObject.
 */
namespace ManagedDirectX.DXGI
{
	public class GIFactory : GIObject
	{
		internal unsafe GIFactory(IDXGIFactory* pointer) : base((IDXGIObject*)pointer) { }
	}
}
