using System;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Describes a buffer shader-resource view.
	/// </summary>
	public struct BufferExShaderResourceView
	{
        /// <summary>
        /// The index of the first element in the buffer.
        /// </summary>
        public int FirstElement { get; set; }

        /// <summary>
        /// The number of elements in the buffer.
        /// </summary>
        public int NumElements { get; set; }

        /// <summary>
        /// Indicate the options for this resource.
        /// </summary>
        public BufferExShaderResourceViewFlag Flags { get; set; }
	}
}
