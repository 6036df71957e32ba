/*
 * Wraps a native glyph run analysis pointer in the IBase2D base.
 */
namespace ManagedDirectX.DirectWrite
{
	public class GlyphRunAnalysis : IBase2D
	{
		unsafe internal GlyphRunAnalysis(IDWriteGlyphRunAnalysis* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
