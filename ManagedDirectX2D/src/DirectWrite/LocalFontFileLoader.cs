/*
 * Wraps a native local font file loader pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class LocalFontFileLoader : IBase2D
	{
		unsafe internal LocalFontFileLoader(IDWriteLocalFontFileLoader* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
