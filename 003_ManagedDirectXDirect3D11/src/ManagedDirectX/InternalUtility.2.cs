using System;
using System.Runtime.InteropServices;

namespace ManagedDirectX
{
	/// <summary>
	/// Memory copies between native memory and managed values (MappedSubResource), as in the core part.
	/// </summary>
	internal partial class InternalUtility
	{
		internal static int SizeOf<T>() where T : struct
		{
			return Marshal.SizeOf(typeof(T));
		}

		/// <summary>
		/// Copies byteCount bytes between native memory and a pinned managed array.
		/// </summary>
		private static unsafe void CopyArray(Array array, void* native, bool toNative, int byteCount)
		{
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
			CopyArray(returnValue, source, false, width * SizeOf<T>());
			return returnValue;
		}

		internal unsafe static T[,] ToManagedMemCopy<T>(void* source, int width, int height) where T : struct
		{
			T[,] returnValue = new T[width, height];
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
