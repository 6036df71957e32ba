// Stand-in for the C runtime calls that the wrapper makes (see the README): string copies with
// their size check, and the free of memory that the stand-in handed out.
using System;
using System.Runtime.InteropServices;

public static unsafe class msvcrt
{
	/// <summary>Copies a zero-terminated wide string into a buffer of size characters, terminator included.</summary>
	public static int wcscpy_s(char* destination, uint size, char* source)
	{
		return Copy(destination, size, source);
	}

	/// <summary>Copies a zero-terminated byte string into a buffer of size bytes, terminator included.</summary>
	public static int strcpy_s(sbyte* destination, uint size, sbyte* source)
	{
		return Copy(destination, size, source);
	}

	/// <summary>The copy of both: EINVAL for a null pointer, ERANGE (and an emptied buffer) when the string and its terminator do not fit.</summary>
	static int Copy<T>(T* destination, uint size, T* source) where T : unmanaged, IEquatable<T>
	{
		if (destination == null || source == null)
			return HResult.EINVAL;
		if (size == 0)
			return HResult.ERANGE;
		int length = 0;
		while (!source[length].Equals(default(T)))
			length++;
		if (length + 1 > size)
		{
			destination[0] = default(T);
			return HResult.ERANGE;
		}
		for (int i = 0; i <= length; i++)
			destination[i] = source[i];
		return 0;
	}

	/// <summary>Memory that the stand-in hands out natively comes from the global heap.</summary>
	public static void* malloc(uint size)
	{
		return Marshal.AllocHGlobal((int)size).ToPointer();
	}

	public static void free(void* memory)
	{
		if (memory != null)
			Marshal.FreeHGlobal(new IntPtr(memory));
	}
}
