/// <summary>
/// The C runtime calls that this part makes (string copies, malloc and free), forwarded to the
/// stand-in's msvcrt.
/// </summary>
internal static unsafe class CRuntime
{
	/// <summary>
	/// Copies the string and its terminator; a buffer too small throws DirectXException (the core
	/// part's copy).
	/// </summary>
	internal static void wcscpy_s(char* destination, uint size, char* source)
	{
		ManagedDirectX.Common.NativeMethods.wcscpy_s(destination, size, source);
	}

	internal static void strcpy_s(sbyte* destination, uint size, sbyte* source)
	{
		ManagedDirectX.Common.NativeMethods.strcpy_s(destination, size, source);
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
