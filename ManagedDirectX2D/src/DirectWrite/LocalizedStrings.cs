/*
 * Wraps a native localized strings pointer in the IBase2D base class.
 */
namespace ManagedDirectX.DirectWrite
{
	public class LocalizedStrings : IBase2D
	{
		unsafe internal LocalizedStrings(IDWriteLocalizedStrings* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
