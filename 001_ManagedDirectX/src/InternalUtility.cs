namespace ManagedDirectX
{
	using System;
	using System.Runtime.InteropServices;

	using ManagedDirectX.Common;

	class InternalUtility
	{
		/// <summary>
		/// Copies a managed string into a fixed native wide-char buffer through a temporary
		/// global-heap copy.
		/// </summary>
		internal unsafe  static void CopyToChar(String value, char* charArray, int count)
		{
			IntPtr mptr = Marshal.StringToHGlobalUni(value);

			// count is the buffer size in characters, including the terminator.
			NativeMethods.wcscpy_s(charArray, (uint)count, (char*)mptr.ToPointer());

			// The temporary copy is freed as soon as the copy is done; charArray keeps its own
			// data.
			Marshal.FreeHGlobal( mptr );
		}

		/// <summary>
		/// ANSI overload; here count is measured in bytes rather than wide characters.
		/// </summary>
		internal unsafe static void CopyToChar(String value, sbyte* charArray, int count)
		{
			IntPtr mptr = Marshal.StringToHGlobalAnsi(value);

			NativeMethods.strcpy_s(charArray, (uint)count, (sbyte*)mptr.ToPointer());

			Marshal.FreeHGlobal( mptr );
		}

		/// <summary>
		/// The caller owns the returned context and must dispose it to release whatever it holds.
		/// </summary>
		internal static msclr.interop.marshal_context GetMarshaller()
		{
			msclr.interop.marshal_context context = new msclr.interop.marshal_context();
			return context;
		}

		/// <summary>
		/// Auto picks ANSI or Unicode from the platform default, so prefer the A or W variants when
		/// the encoding is known.
		/// </summary>
		internal unsafe static String PointerToString(void* pointer)
		{
			String returnString;

			IntPtr mptr = new IntPtr(pointer);
			returnString = Marshal.PtrToStringAuto(mptr);

			return returnString;
		}

		internal unsafe static String PointerToStringA(void* pointer)
		{
			String returnString;

			IntPtr mptr = new IntPtr(pointer);
			returnString = Marshal.PtrToStringAnsi(mptr);

			return returnString;
		}

		internal unsafe static String PointerToStringW(void* pointer)
		{
			String returnString;

			IntPtr mptr = new IntPtr(pointer);
			returnString = Marshal.PtrToStringUni(mptr);

			return returnString;
		}

		/// <summary>
		/// Copies the struct out of native memory; later changes to the source are not seen.
		/// </summary>
		internal unsafe static T PointerToStruct<T>(void* source) where T : struct
		{
			T structure;

			IntPtr mptr = new IntPtr(source);
			structure = (T)Marshal.PtrToStructure(mptr, typeof(T));

			return structure;
		}

		internal unsafe static void StructToPointer<T>(T source, void* destination) where T : struct
		{
			IntPtr mptr = new IntPtr(destination);
			// false means the old contents at destination are not freed before being overwritten.
			Marshal.StructureToPtr(source, mptr, false);
		}
	}
}
