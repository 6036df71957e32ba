namespace ManagedDirectX
{
	public static class MathUtility
	{
		/// <summary>
		/// The array's elements as bytes, tightly packed, as a buffer's initial data takes them.
		/// </summary>
		public static unsafe byte[] ArrayToByte<T>(this T[] array) where T : struct
		{
			byte[] returnValue = new byte[array.Length * InternalUtility.SizeOf<T>()];

			fixed (byte* destination = returnValue)
			{
				InternalUtility.ToNativeMemCopy<T>(array, destination);
			}

			return returnValue;
		}
	}
}
