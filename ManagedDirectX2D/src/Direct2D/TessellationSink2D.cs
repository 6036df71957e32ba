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
			ThrowOnFailure(GetInternalTessellationSink()->Close());
		}
		/// <summary>
		/// Internal constructor; Tessellate reads the pointer back through GetInternalTessellationSink().
		/// </summary>
		unsafe internal TessellationSink2D(ID2D1TessellationSink* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
