/*
 * Wraps the newer surface pointer, cast to the base surface interface for GISurface.
 */
namespace ManagedDirectX.DXGI
{
	public class GISurface1 : GISurface
	{
		internal unsafe GISurface1(IDXGISurface1* pointer) : base((IDXGISurface*)pointer) { }
	}
}
