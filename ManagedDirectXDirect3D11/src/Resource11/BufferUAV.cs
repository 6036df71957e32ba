using System;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Describes the subresources from a resource that are accessible using an unordered-access view.
	/// </summary>
	public struct BufferUAV
	{
        /// <summary>
        /// The index of the first element to be accessed by the view.
        /// </summary>
        public int FirstElement { get; set; }

        /// <summary>
        /// The number of elements in the resource. For structured buffers, each element is the size of the structure bytes; for non-structured buffers, each element is four 32bit integers (16-bytes). To create an append or counter buffer, set the UAV_FLAG (see <see cref="BufferUnorderedAccessViewFlag" />) flag in the Flags member.
        /// </summary>
        public int NumElements { get; set; }

        /// <summary>
        /// Indicate the behavior of the view regarding the contents of the underlying resource. The flags can be combined by a logical OR. See <see cref="BufferUnorderedAccessViewFlag" />.
        /// </summary>
        public BufferUnorderedAccessViewFlag Flags { get; set; }
	}
}
