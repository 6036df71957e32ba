/*
 * Static helpers that move strings, structs and arrays between managed and native memory. Strings
 * go through a temporary global-memory copy or are read up to a terminator, and single structs use
 * the marshaller. Arrays are pinned and copied as raw bytes by CopyArray, with a byte count of
 * element count times Marshal.SizeOf of T. DataBuffer's read and write methods all route through
 * these helpers.
 */
namespace ManagedDirectX
{
	using System;
	using System.Runtime.InteropServices;

	using ManagedDirectX.Common;

	class InternalUtility
	{
		internal unsafe  static void CopyToChar(String value, char* charArray, int count)
		{
			// Makes a temporary Unicode copy in global memory, copies it into charArray with count
			// as the destination size, then frees the copy.
			IntPtr mptr = Marshal.StringToHGlobalUni(value);

			NativeMethods.wcscpy_s(charArray, (uint)count, (char*)mptr.ToPointer());

			Marshal.FreeHGlobal( mptr );
		}

		internal unsafe static void CopyToChar(String value, sbyte* charArray, int count)
		{
			IntPtr mptr = Marshal.StringToHGlobalAnsi(value);

			NativeMethods.strcpy_s(charArray, (uint)count, (sbyte*)mptr.ToPointer());

			Marshal.FreeHGlobal( mptr );
		}

		/// <summary>
		/// Each call returns a new context, and the caller must Dispose it for its cleanup list to
		/// run.
		/// </summary>
		internal static msclr.interop.marshal_context GetMarshaller()
		{
			msclr.interop.marshal_context context = new msclr.interop.marshal_context();
			return context;
		}

		internal unsafe static String PointerToString(void* pointer)
		{
			String returnString;

			IntPtr mptr = new IntPtr(pointer);
			// Auto uses the platform's default character width. A zero pointer yields null rather
			// than an exception.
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
			// Because fDeleteOld is false, whatever the destination held before is overwritten
			// without being freed. The destination must have room for Marshal.SizeOf of T bytes.
			Marshal.StructureToPtr(source, mptr, false);
		}

		internal static int SizeOf<T>() where T : struct
		{
			return Marshal.SizeOf(typeof(T));
		}

		/// <summary>
		/// Copies byteCount bytes between native memory and a pinned managed array.
		/// </summary>
		private unsafe static void CopyArray(Array array, void* native, bool toNative, int byteCount)
		{
			// Pinning stops the GC from moving the array during the copy, and it throws if T holds
			// object references. The finally block releases the pin even when the copy throws.
			GCHandle handle = GCHandle.Alloc(array, GCHandleType.Pinned);
			try
			{
				void* managed = handle.AddrOfPinnedObject().ToPointer();
				if (toNative)
					Buffer.MemoryCopy(managed, native, byteCount, byteCount);
				else
					Buffer.MemoryCopy(native, managed, byteCount, byteCount);
			}
			finally
			{
				handle.Free();
			}
		}

		/// <summary>
		/// Reads width elements of T, tightly packed, from native memory.
		/// </summary>
		internal unsafe static T[] ToManagedMemCopy<T>(void* source, int width) where T : struct
		{
			T[] returnValue = new T[width];
			// For example, width 4 with T int reads 4 * 4 = 16 bytes. No bounds are checked, so
			// the source must hold at least that many bytes.
			CopyArray(returnValue, source, false, width * SizeOf<T>());
			return returnValue;
		}

		internal unsafe static T[,] ToManagedMemCopy<T>(void* source, int width, int height) where T : struct
		{
			T[,] returnValue = new T[width, height];
			// For example, width 640, height 480 and a 4-byte T copy 1228800 bytes.
			CopyArray(returnValue, source, false, width * height * SizeOf<T>());
			return returnValue;
		}

		internal unsafe static T[,,] ToManagedMemCopy<T>(void* source, int width, int height, int depth) where T : struct
		{
			T[,,] returnValue = new T[width, height, depth];
			CopyArray(returnValue, source, false, width * height * depth * SizeOf<T>());
			return returnValue;
		}

		internal unsafe static T ToManagedMemCopy<T>(void* source) where T : struct
		{
			return PointerToStruct<T>(source);
		}

		/// <summary>
		/// Writes every element of data, tightly packed, to native memory.
		/// </summary>
		internal unsafe static void ToNativeMemCopy<T>(T[] data, void* destination) where T : struct
		{
			// data.Length counts every element at any rank, so a 2 by 3 float array writes 24
			// bytes. A null array throws before any pinning happens.
			CopyArray(data, destination, true, data.Length * SizeOf<T>());
		}

		internal unsafe static void ToNativeMemCopy<T>(T[,] data, void* destination) where T : struct
		{
			CopyArray(data, destination, true, data.Length * SizeOf<T>());
		}

		internal unsafe static void ToNativeMemCopy<T>(T[,,] data, void* destination) where T : struct
		{
			CopyArray(data, destination, true, data.Length * SizeOf<T>());
		}

		internal unsafe static void ToNativeMemCopy<T>(T data, void* destination) where T : struct
		{
			StructToPointer<T>(data, destination);
		}
	}
}
