namespace ManagedDirectX.DXGI
{
	/// <summary>
	/// Device1 wrapper; the pointer is stored through GIDevice.
	/// </summary>
	public class GIDevice1 : GIDevice
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GIDevice1"/> class.
		/// </summary>
		/// <param name="pointer">The pointer.</param>
		internal unsafe GIDevice1(IDXGIDevice1* pointer) : base((IDXGIDevice*)pointer) {}
	}
}
