/*
 * Wraps a native text analysis source pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class TextAnalysisSource : IBase2D
	{
		unsafe internal TextAnalysisSource(IDWriteTextAnalysisSource* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
