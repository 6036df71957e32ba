namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Triangle mesh resource.
	/// </summary>
	public class Mesh2D : Resource2D
	{
		/// <summary>
		/// Opens the sink that writes this mesh's triangles; Close it when they are written.
		/// </summary>
		unsafe public TessellationSink2D Open()
		{
			TessellationSink2D returnValue;
			ID2D1TessellationSink* sink = null;
			ThrowOnFailure(GetInternalMesh()->Open(&sink));
			returnValue = new TessellationSink2D(sink);
			return returnValue;
		}
		/// <summary>
		/// Internal constructor from a raw pointer.
		/// </summary>
		unsafe internal Mesh2D(ID2D1Mesh* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
