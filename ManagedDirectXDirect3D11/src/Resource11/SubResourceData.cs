using System;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies resource data for a subresource.
	/// </summary>
	public unsafe struct SubResourceData
	{
        /// <summary>
        /// Pointer to the initialization data.
        /// </summary>
        public byte[] SystemMemory { get; set; }

        /// <summary>
        /// The distance (in bytes) from the beginning of one line of a texture to the next line.
        /// </summary>
        public int SystemMemoryPitch { get; set; }

        /// <summary>
        /// The distance (in bytes) from the beginning of one depth level to the next.
        /// </summary>
        public int SystemMemorySlicePitch { get; set; }

        /// <summary>
        /// Copies the array so that later changes by the caller do not affect this description; a
        /// null array throws here.
        /// </summary>
        public SubResourceData(byte[] systemMemory, int systemMemoryPitch, int systemMemorySlicePitch) : this()
        {
            // For example, a 4x4 texture of 4-byte texels needs pitch 16 and 64 bytes in all.
            SystemMemory = new byte[systemMemory.Length];
            systemMemory.CopyTo(this.SystemMemory, 0);
            SystemMemoryPitch = systemMemoryPitch;
            SystemMemorySlicePitch = systemMemorySlicePitch;
        }
	}
}
