using System;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
    /// Describes a buffer resource. (See Buffer Resource (D3D 11) for more information.)
	/// </summary>
	public struct BufferDescription
	{
        /// <summary>
        /// Size of the buffer, in bytes. 
        /// </summary>
        public int ByteWidth { get; set; }

        /// <summary>
        /// Value that identifies how the buffer is expected to be read from and written to. Frequency of update is a key factor. The most common value is typically Usage Default. See Resource Binding (D3D 11) for more information.
        /// </summary>
        public Usage Usage { get; set; }

        /// <summary>
        /// Flags (see <see cref="BindingFlag" />) for binding the buffer to the pipeline stages. The flags can be combined by a logical OR.
        /// </summary>
        public BindingFlag BindFlags { get; set; }

        /// <summary>
        /// A value (<see cref="CPUAccessFlag" />) that identifies how the CPU is to access the resource. The flags can be combined by a logical OR. Set this value to 0 if CPU access is not necessary.
        /// </summary>
        public CPUAccessFlag CPUAccessFlags { get; set; }

        /// <summary>
        /// A value (<see cref="ResourceMiscFlag" />) that identifies other less common resource options (see D3D11_RESOURCE_MISC_FLAG); or, set to 0 if unused. The values can be combined by a logical OR.
        /// </summary>
        public ResourceMiscFlag MiscFlags { get; set; }

        /// <summary>
        /// Size of each element in the buffer structure (in bytes) when the buffer represents a structured buffer. For more info about structured buffers, see Structured Buffer (Direct3D 10).
        /// </summary>
        public int StructureByteStride { get; set; }
	}
}
