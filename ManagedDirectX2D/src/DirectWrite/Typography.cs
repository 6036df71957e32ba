/*
 * Wraps a native typography pointer in the IBase2D base class.
 */
namespace ManagedDirectX.DirectWrite
{
	public class Typography : IBase2D
	{
		unsafe internal Typography(IDWriteTypography* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
