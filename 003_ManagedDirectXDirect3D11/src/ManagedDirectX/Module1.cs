using ManagedDirectX;

/// <summary>
/// The C runtime calls that this part makes (string copies, malloc and free), forwarded to the
/// stand-in's msvcrt.
/// </summary>
internal static unsafe class Module1
{
	/// <summary>
	/// Copies the string and its terminator; a buffer of size characters that is too small throws
	/// DirectXException with the C runtime's error code.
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

	internal static void* malloc(uint size)
	{
		return msvcrt.malloc(size);
	}

	internal static void free(void* memory)
	{
		msvcrt.free(memory);
	}
}
