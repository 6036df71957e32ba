/*
 * Wraps a native layer pointer, handing it to the resource base class.
 */
using ManagedDirectX;

namespace ManagedDirectX.Direct2D
{
	public class Layer2D : Resource2D
	{
		unsafe internal Layer2D(ID2D1Layer* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
