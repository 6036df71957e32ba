/*
 * Wraps a native inline object pointer in the IBase2D base class.
 */
namespace ManagedDirectX.DirectWrite
{
	public class InlineObject : IBase2D
	{
		unsafe internal InlineObject(IDWriteInlineObject* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
