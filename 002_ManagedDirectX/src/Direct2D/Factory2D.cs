namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Direct2D factory wrapper.
	/// </summary>
	public class Factory2D : IBase2D
	{
		/// <summary>
		/// Internal constructor from a raw pointer.
		/// </summary>
		unsafe internal Factory2D(ID2D1Factory* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
