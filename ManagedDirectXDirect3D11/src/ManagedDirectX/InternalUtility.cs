/*
 * Static helpers move strings and structs between managed objects and raw native memory through
 * Marshal. Strings are read from null-terminated pointers or copied into caller-owned fixed-size
 * buffers through a temporary HGlobal copy, and structs are marshaled into and out of untyped
 * pointers.
 */
using System;
using System.Runtime.InteropServices;
using msclr.interop;

namespace ManagedDirectX
{
	/// <summary>
	/// Utility class
	/// </summary>
#pragma warning disable 1591	// no documentation required
	internal partial class InternalUtility
	{
		internal static unsafe string PointerToString(void* pointer)
		{
            // PtrToStringAuto uses the platform default character set, which is Unicode on
            // Windows.
            return Marshal.PtrToStringAuto(new IntPtr(pointer));
		}

		internal static unsafe string PointerToStringA(void* pointer)
		{
			return Marshal.PtrToStringAnsi(new IntPtr(pointer));
		}

		internal static unsafe string PointerToStringW(void* pointer)
		{
			return Marshal.PtrToStringUni(new IntPtr(pointer));
		}

		internal static unsafe void CopyToChar(string value, char* charArray, int count)
		{
			IntPtr pvalue = Marshal.StringToHGlobalUni(value);

			// count is the destination buffer size in characters, including the terminator.
			global::CRuntime.wcscpy_s(charArray, (uint)count, (char*)pvalue.ToPointer());

			Marshal.FreeHGlobal(pvalue);
		}

		internal static unsafe void CopyToChar(string value, sbyte* charArray, int count)
		{
			IntPtr pvalue = Marshal.StringToHGlobalAnsi(value);

			global::CRuntime.strcpy_s(charArray, (uint)count, (sbyte*)pvalue.ToPointer());

			Marshal.FreeHGlobal(pvalue);
		}

		internal static msclr.interop.marshal_context GetMarshaller()
		{
			return new msclr.interop.marshal_context();
		}

		internal static unsafe T PointerToStruct<T>(void* source) where T : struct
		{
			return (T) Marshal.PtrToStructure(new IntPtr(source), typeof(T));
		}

		internal static unsafe void StructToPointer<T>(T source, void* destination) where T : struct
		{
			// Passing false overwrites the destination without first freeing memory its old
			// contents referred to.
			Marshal.StructureToPtr(source, new IntPtr(destination), false);
		}
	}
#pragma warning restore
}
