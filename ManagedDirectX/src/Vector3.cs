using System.Runtime.InteropServices;

namespace ManagedDirectX
{
	/// <summary>
	/// Three floats, 12 bytes, as a vertex field holds them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Vector3
	{
		public float X;
		public float Y;
		public float Z;

		public Vector3(float x, float y, float z)
		{
			X = x;
			Y = y;
			Z = z;
		}
	}
}
