using System;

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
        /// Rows are read as tightly packed, so padding from a RowPitch larger than width times the
        /// element size would shift every row after the first.
        /// </summary>
        public unsafe T[,] ReadData2D<T>(int width, int height) where T : struct
        {
            return InternalUtility.ToManagedMemCopy<T>(Data.ToPointer(), width, height);
        }

        /// <summary>
        /// Like the 2D read, both RowPitch and DepthPitch are ignored and the slices are assumed to
        /// be contiguous.
        /// </summary>
        public unsafe T[, ,] ReadData3D<T>(int width, int height, int depth) where T : struct
        {
            return InternalUtility.ToManagedMemCopy<T>(Data.ToPointer(), width, height, depth);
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
        /// Writes rows back to back, without RowPitch padding between them.
        /// </summary>
        public unsafe void WriteData2D<T>(T[,] data) where T : struct
        {
            InternalUtility.ToNativeMemCopy<T>(data, Data.ToPointer());
        }

        public unsafe void WriteData3D<T>(T[, ,] data) where T : struct
        {
            InternalUtility.ToNativeMemCopy<T>(data, Data.ToPointer());
        }

        public unsafe void WriteData<T>(T data) where T : struct
        {
            InternalUtility.ToNativeMemCopy<T>(data, Data.ToPointer());
        }

	}
}
