/*
 * Wraps a raw native pointer and copies typed data between it and managed arrays or structs
 * through InternalUtility. Reads and writes always start at the pointer's first byte. The buffer
 * does not own the memory: Dispose runs an empty cleanup step and nothing here frees it, so the
 * region must stay valid for as long as the buffer is used.
 */
namespace ManagedDirectX
{
	using System;

	public class DataBuffer : IDisposable
	{
		unsafe void* dataPointer;

		internal unsafe DataBuffer(void* dataPointer)
		{
			this.dataPointer = dataPointer;
		}

		public unsafe DataBuffer(IntPtr pointer)
		{
			dataPointer = pointer.ToPointer();
		}

		private void this_destructor()
		{
			this_finalizer();
		}

		private void this_finalizer()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool __disposing)
		{
			if (!__disposing)
			{
				this_finalizer();
			}
			else
			{
				this_destructor();
			}
		}

		public unsafe T[] ReadData1D<T>(int width) where T : struct
		{
			return InternalUtility.ToManagedMemCopy<T>(this.dataPointer, width);
		}

		/// <summary>
		/// The last index varies fastest, so element [x, y] comes from byte offset (x * height + y)
		/// * size of T. With width 2 and height 3, the read fills [0,0], [0,1], [0,2], [1,0] in
		/// that order.
		/// </summary>
		public unsafe T[,] ReadData2D<T>(int width, int height) where T : struct
		{
			return InternalUtility.ToManagedMemCopy<T>(this.dataPointer, width, height);
		}

		public unsafe T[,,] ReadData3D<T>(int width, int height, int depth) where T : struct
		{
			return InternalUtility.ToManagedMemCopy<T>(this.dataPointer, width, height, depth);
		}

		public unsafe T ReadData<T>() where T : struct
		{
			return InternalUtility.ToManagedMemCopy<T>(this.dataPointer);
		}

		public unsafe void WriteData1D<T>(T[] data) where T : struct
		{
			InternalUtility.ToNativeMemCopy<T>(data, this.dataPointer);
		}

		public unsafe void WriteData2D<T>(T[,] data) where T : struct
		{
			InternalUtility.ToNativeMemCopy<T>(data, this.dataPointer);
		}

		public unsafe void WriteData3D<T>(T[,,] data) where T : struct
		{
			InternalUtility.ToNativeMemCopy<T>(data, this.dataPointer);
		}

		public unsafe void WriteData<T>(T data) where T : struct
		{
			InternalUtility.ToNativeMemCopy<T>(data, this.dataPointer);
		}
	}
}
