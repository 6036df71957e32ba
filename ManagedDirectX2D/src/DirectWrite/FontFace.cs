/*
 * Wraps a native DirectWrite font face pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class FontFace : IBase2D
	{
		unsafe internal FontFace(IDWriteFontFace* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
