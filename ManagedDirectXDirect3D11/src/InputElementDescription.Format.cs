using ManagedDirectX.DXGI;

namespace ManagedDirectX.Direct3D11
{
	public partial struct InputElementDescription
	{
		/// <summary>
		/// The format of the element's data.
		/// </summary>
		public Format Format { get { return format; } set { format = value; } }

		/// <summary>
		/// An element of per-vertex data at byte offset 0 of its slot.
		/// </summary>
		public InputElementDescription(string semanticName, int semanticIndex, Format format, int inputSlot)
			: this(semanticName, semanticIndex, format, inputSlot, 0, InputClassification.VertexData, 0)
		{
		}
	}
}
