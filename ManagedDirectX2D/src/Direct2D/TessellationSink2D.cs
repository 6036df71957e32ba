namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Receives triangles produced by Geometry2D.Tessellate.
	/// </summary>
	public class TessellationSink2D : IBase2D
	{
		/// <summary>
		/// Ends writing; the mesh then holds the triangles.
		/// </summary>
		unsafe public void Close()
		{
			ThrowOnFailure(pj()->Close());
		}
		unsafe internal ID2D1TessellationSink* pj()
		{
			return (ID2D1TessellationSink*)IBaseDXPointer;
		}
		/// <summary>
		/// Internal constructor; Tessellate reads the pointer back through pj().
		/// </summary>
		unsafe internal TessellationSink2D(ID2D1TessellationSink* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
