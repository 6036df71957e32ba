/*
 * Wraps a native pixel snapping pointer; TextRenderer builds on this class.
 */
namespace ManagedDirectX.DirectWrite
{
	public class PixelSnapping : IBase2D
	{
		unsafe internal PixelSnapping(IDWritePixelSnapping* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
