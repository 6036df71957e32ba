/*
 * Wraps a native Direct2D bitmap pointer, handing it to the resource base class.
 */
using ManagedDirectX;

namespace ManagedDirectX.Direct2D
{
	public class Bitmap2D : Resource2D
	{
		unsafe internal Bitmap2D(ID2D1Bitmap* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
