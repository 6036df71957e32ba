namespace ManagedDirectX.DXGI
{
	/// <summary>
	/// Device wrapper; IBase recovers the pointer through GetIDXGIDevicePointer.
	/// </summary>
	public class GIDevice : GIObject
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GIDevice"/> class.
		/// </summary>
		/// <param name="pointer">The pointer.</param>
		internal unsafe GIDevice(IDXGIDevice* pointer) : base((IDXGIObject*)pointer) { }
	}
}
