using System.Runtime.InteropServices;

namespace ManagedDirectX.XNAMath
{
	/// <summary>
	/// Four floats, 16 bytes: one row of a Matrix.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Vector
	{
		public float X;
		public float Y;
		public float Z;
		public float W;

		public Vector(float x, float y, float z, float w)
		{
			X = x;
			Y = y;
			Z = z;
			W = w;
		}
	}
}
