namespace ManagedDirectX.DXGI
{
	/// <summary>
	/// Output wrapper; IBase reaches it again through GetIDXGIOutputPointer.
	/// </summary>
	public class GIOutput : GIObject
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GIOutput"/> class.
		/// </summary>
		/// <param name="pointer">The pointer.</param>
		internal unsafe GIOutput(IDXGIOutput* pointer) : base((IDXGIObject*)pointer) {}
	}
}
