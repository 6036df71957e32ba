namespace ManagedDirectX.DXGI
{
	/// <summary>
	/// Adapter1 wrapper; the pointer is stored through the GIAdapter base.
	/// </summary>
	public class GIAdapter1 : GIAdapter
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GIAdapter1"/> class.
		/// </summary>
		/// <param name="pointer">The pointer.</param>
		internal unsafe GIAdapter1(IDXGIAdapter1* pointer) : base((IDXGIAdapter*)pointer) {}
	}
}
