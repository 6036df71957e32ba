namespace ManagedDirectX.DXGI
{
	/// <summary>
	/// Abstract base for objects created by a device; it cannot be instantiated directly.
	/// </summary>
	public abstract class GIDeviceSubObject : GIObject
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GIDeviceSubObject"/> class.
		/// </summary>
		/// <param name="pointer">The pointer.</param>
		internal unsafe GIDeviceSubObject(IDXGIDeviceSubObject* pointer) : base((IDXGIObject*)pointer) {}
	}
}
