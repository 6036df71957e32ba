/*
 * Wraps a native surface pointer, passed up as a device sub-object, and exposes a read-only
 * DataBuffer through MappedBuffer.
 */
namespace ManagedDirectX.DXGI
{
	public class GISurface : GIDeviceSubObject
	{
		DataBuffer mappedBuffer;

		public DataBuffer MappedBuffer
		{
			get { return this.mappedBuffer; }
		}

		internal unsafe GISurface(IDXGISurface* pointer) : base((IDXGIDeviceSubObject*)pointer) { }
	}
}
