namespace ManagedDirectX.DXGI
{
	/// <summary>
	/// Base wrapper for the graphics-layer objects; the pointer is passed up to IBase unchanged.
	/// </summary>
	public class GIObject : IBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GIObject"/> class.
		/// </summary>
		/// <param name="pointer">The pointer.</param>
		internal unsafe GIObject(IDXGIObject* pointer) : base((IUnknown*)pointer) {}
	}
}
