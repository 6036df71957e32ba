namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from a 1D texture to use in a unordered-access view.
	/// </summary>
	public struct Texture1DUnorderedAccessView
	{
        /// <summary>
        /// The mipmap slice index.
        /// </summary>
        public int MipSlice { get; set; }
	}
}
