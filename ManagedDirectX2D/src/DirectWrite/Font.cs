/*
 * Wraps a native DirectWrite font pointer in the IBase2D base class.
 */
namespace ManagedDirectX.DirectWrite
{
	public class Font : IBase2D
	{
		unsafe internal Font(IDWriteFont* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
