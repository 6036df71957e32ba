using System;
using System.Runtime.InteropServices;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Provides access to subresource data.
	/// </summary>
	public struct MappedSubResource
    {
        /// <summary>
        /// The row pitch, or width, or physical size (in bytes) of the subresource data.
        /// </summary>
        public int RowPitch { get; set; }

        /// <summary>
        /// The depth pitch, or width, or physical size (in bytes) of the subresource data.
        /// </summary>
        public int DepthPitch { get; set; }

        /// <summary>
        /// A pointer to the subresource data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public IntPtr Data { get; set; }

        /// <summary>
        /// Data must point at mapped memory holding at least width elements of T; RowPitch is not
        /// consulted.
        /// </summary>
        public unsafe T[] ReadData1D<T>(int width) where T : struct
        {
            return InternalUtility.ToManagedMemCopy<T>(Data.ToPointer(), width);
        }

        /// <summary>
        /// Reads height rows of width elements that lie RowPitch bytes apart, so padding at the end
        /// of each row is skipped.
        /// </summary>
        public unsafe T[,] ReadData2D<T>(int width, int height) where T : struct
        {
            fixed (byte* rows = CopyRows<T>(null, width, height, 1))
                return InternalUtility.ToManagedMemCopy<T>(rows, width, height);
        }

        /// <summary>
        /// Like the 2D read, with depth slices that lie DepthPitch bytes apart.
        /// </summary>
        public unsafe T[, ,] ReadData3D<T>(int width, int height, int depth) where T : struct
        {
            fixed (byte* rows = CopyRows<T>(null, width, height, depth))
                return InternalUtility.ToManagedMemCopy<T>(rows, width, height, depth);
        }

        /// <summary>
        /// Reads a single T from the start of the mapped data.
        /// </summary>
        public unsafe T ReadData<T>() where T : struct
        {
            return InternalUtility.ToManagedMemCopy<T>(Data.ToPointer());
        }

        /// <summary>
        /// The mapped region must be at least as large as the array; nothing checks this against
        /// the pitches.
        /// </summary>
        public unsafe void WriteData1D<T>(T[] data) where T : struct
        {
            InternalUtility.ToNativeMemCopy<T>(data, Data.ToPointer());
        }

        /// <summary>
        /// Writes rows RowPitch bytes apart, leaving the padding between them untouched.
        /// </summary>
        public unsafe void WriteData2D<T>(T[,] data) where T : struct
        {
            byte[] rows = new byte[data.Length * Marshal.SizeOf(typeof(T))];
            fixed (byte* tight = rows)
                InternalUtility.ToNativeMemCopy<T>(data, tight);
            CopyRows<T>(rows, data.GetLength(0), data.GetLength(1), 1);
        }

        public unsafe void WriteData3D<T>(T[, ,] data) where T : struct
        {
            byte[] rows = new byte[data.Length * Marshal.SizeOf(typeof(T))];
            fixed (byte* tight = rows)
                InternalUtility.ToNativeMemCopy<T>(data, tight);
            CopyRows<T>(rows, data.GetLength(0), data.GetLength(1), data.GetLength(2));
        }

        public unsafe void WriteData<T>(T data) where T : struct
        {
            InternalUtility.ToNativeMemCopy<T>(data, Data.ToPointer());
        }

        /// <summary>
        /// Copies depth slices of height rows of width elements of T between the mapped data, where
        /// rows lie RowPitch and slices DepthPitch bytes apart, and rows packed back to back: into
        /// the mapped data when rows are given, else out of it into the array returned.
        /// </summary>
        private byte[] CopyRows<T>(byte[] rows, int width, int height, int depth) where T : struct
        {
            int rowSize = width * Marshal.SizeOf(typeof(T));
            bool toMapped = rows != null;
            if (!toMapped)
                rows = new byte[rowSize * height * depth];
            for (int z = 0; z < depth; z++)
                for (int y = 0; y < height; y++)
                {
                    IntPtr row = Data + z * DepthPitch + y * RowPitch;
                    if (toMapped)
                        Marshal.Copy(rows, (z * height + y) * rowSize, row, rowSize);
                    else
                        Marshal.Copy(row, rows, (z * height + y) * rowSize, rowSize);
                }
            return rows;
        }

	}
}
