/*
 * Wraps a native keyed-mutex pointer, passed to GIDeviceSubObject as a device sub-object.
 */
namespace ManagedDirectX.DXGI
{
	public class GIKeyedMutex : GIDeviceSubObject
	{
		internal unsafe GIKeyedMutex(IDXGIKeyedMutex* pointer) : base((IDXGIDeviceSubObject*)pointer) { }
	}
}
