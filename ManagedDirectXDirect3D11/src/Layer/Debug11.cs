namespace ManagedDirectX.Direct3D11.Layer
{
	/// <summary>
	/// Debug layer
	/// </summary>
	public class Debug11 : IBaseDX11
	{
		/// <summary>
		/// Stored through the base as an IUnknown pointer, because the debug layer is not a device
		/// child.
		/// </summary>
		internal unsafe Debug11(ID3D11Debug* pointer)
			: base((IUnknown*)pointer)
		{ }
	}
}
