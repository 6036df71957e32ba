/*
 * Holds no data; its only constructor is private, so outside code cannot instantiate it.
 */
namespace ManagedDirectX.XNAMath
{
	public class Vector3D
	{
		private Vector3D()
		{
		}
	}
}
