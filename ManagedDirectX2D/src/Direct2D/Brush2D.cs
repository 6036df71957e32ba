/*
 * Wraps a native brush pointer, stored as IUnknown in the IBase2D base.
 */
namespace ManagedDirectX.Direct2D
{
	public class Brush2D : IBase2D
	{
		unsafe internal Brush2D(ID2D1Brush* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
