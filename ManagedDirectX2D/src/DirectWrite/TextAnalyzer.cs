/*
 * Wraps a native text analyzer pointer in the IBase2D base class.
 */
namespace ManagedDirectX.DirectWrite
{
	public class TextAnalyzer : IBase2D
	{
		unsafe internal TextAnalyzer(IDWriteTextAnalyzer* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
