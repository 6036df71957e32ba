/*
 * Wraps a native adapter pointer, cast to the object interface for GIObject.
 */
namespace ManagedDirectX.DXGI
{
	public class GIAdapter : GIObject
	{
		internal unsafe GIAdapter(IDXGIAdapter* pointer) : base((IDXGIObject*)pointer) { }
	}
}
