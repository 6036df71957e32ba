/*
 * Each method wraps a raw native pointer in a DataBuffer and makes one read or write through it: a
 * single struct, or a one-, two- or three-dimensional array. Nothing here checks sizes, so the
 * caller must make sure the native block holds at least the bytes read or written.
 */
using System;

namespace ManagedDirectX
{
	/// <summary>
	/// Memory copies between native memory and managed values (MappedSubResource): the core part's
	/// DataBuffer does them.
	/// </summary>
	internal partial class InternalUtility
	{
		/// <summary>
		/// Reads width elements of T starting at source into a new array; the overloads below add
		/// height and depth for 2D and 3D arrays.
		/// </summary>
		internal static unsafe T[] ToManagedMemCopy<T>(void* source, int width) where T : struct
		{
			return new DataBuffer(new IntPtr(source)).ReadData1D<T>(width);
		}

		internal static unsafe T[,] ToManagedMemCopy<T>(void* source, int width, int height) where T : struct
		{
			return new DataBuffer(new IntPtr(source)).ReadData2D<T>(width, height);
		}

		internal static unsafe T[,,] ToManagedMemCopy<T>(void* source, int width, int height, int depth) where T : struct
		{
			return new DataBuffer(new IntPtr(source)).ReadData3D<T>(width, height, depth);
		}

		internal static unsafe T ToManagedMemCopy<T>(void* source) where T : struct
		{
			return new DataBuffer(new IntPtr(source)).ReadData<T>();
		}

		/// <summary>
		/// Writes every element of data to destination, with the array's own dimensions deciding
		/// how much is written.
		/// </summary>
		internal static unsafe void ToNativeMemCopy<T>(T[] data, void* destination) where T : struct
		{
			new DataBuffer(new IntPtr(destination)).WriteData1D<T>(data);
		}

		internal static unsafe void ToNativeMemCopy<T>(T[,] data, void* destination) where T : struct
		{
			new DataBuffer(new IntPtr(destination)).WriteData2D<T>(data);
		}

		internal static unsafe void ToNativeMemCopy<T>(T[,,] data, void* destination) where T : struct
		{
			new DataBuffer(new IntPtr(destination)).WriteData3D<T>(data);
		}

		internal static unsafe void ToNativeMemCopy<T>(T data, void* destination) where T : struct
		{
			new DataBuffer(new IntPtr(destination)).WriteData<T>(data);
		}
	}
}
