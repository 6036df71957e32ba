namespace ManagedDirectX.DXGI
{
	/// <summary>
	/// Resource wrapper; IBase recovers the pointer through GetIDXGIResourcePointer.
	/// </summary>
	public class GIResource : GIDeviceSubObject
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GIResource"/> class.
		/// </summary>
		/// <param name="pointer">The pointer.</param>
		internal unsafe GIResource(IDXGIResource* pointer) : base((IDXGIDeviceSubObject*)pointer) {}
	}
}
