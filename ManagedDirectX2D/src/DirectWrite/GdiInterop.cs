/*
 * Wraps a native GDI interop pointer; its public constructor lets callers outside the library wrap
 * one.
 */
namespace ManagedDirectX.DirectWrite
{
	public class GdiInterop : IBase2D
	{
		unsafe public GdiInterop(IDWriteGdiInterop* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
