namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Triangle mesh resource.
	/// </summary>
	public class Mesh2D : Resource2D
	{
		/// <summary>
		/// Internal constructor from a raw pointer.
		/// </summary>
		unsafe internal Mesh2D(ID2D1Mesh* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
