using System.Runtime.InteropServices;

namespace ManagedDirectX
{
	/// <summary>
	/// Two floats, 8 bytes, as a vertex field holds them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct Vector2
	{
		public float X;
		public float Y;

		public Vector2(float x, float y)
		{
			X = x;
			Y = y;
		}
	}
}
