/*
 * Wraps a native text analysis sink pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class TextAnalysisSink : IBase2D
	{
		unsafe internal TextAnalysisSink(IDWriteTextAnalysisSink* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
