namespace ManagedDirectX.Common
{
	/// <summary>
	/// The native calls that the core part makes: the DirectX error descriptions and the C runtime's
	/// string copies and frees.
	/// </summary>
	internal static unsafe class NativeMethods
	{
		internal static sbyte* DXGetErrorDescriptionA(int hr)
		{
			return dxerr.DXGetErrorDescriptionA(hr);
		}

		/// <summary>
		/// Copies the string and its terminator; a buffer of size characters that is too small
		/// throws DirectXException with the C runtime's error code.
		/// </summary>
		internal static void wcscpy_s(char* destination, uint size, char* source)
		{
			int result = msvcrt.wcscpy_s(destination, size, source);

			if (result != 0)
			{
				throw new DirectXException(result, "The string does not fit into its buffer");
			}
		}

		internal static void strcpy_s(sbyte* destination, uint size, sbyte* source)
		{
			int result = msvcrt.strcpy_s(destination, size, source);

			if (result != 0)
			{
				throw new DirectXException(result, "The string does not fit into its buffer");
			}
		}

		/// <summary>
		/// Frees an array that native code handed out.
		/// </summary>
		internal static void DeleteArray(sbyte* array)
		{
			msvcrt.free(array);
		}
	}
}
