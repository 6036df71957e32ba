namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from a 3D texture to use in a unordered-access view.
	/// </summary>
	public struct Texture3DUnorderedAccessView
	{
        /// <summary>
        /// Same layout as the 3D render-target view: a mip level plus a depth range.
        /// </summary>
        public int MipSlice { get; set; }

        public int FirstWSlice { get; set; }

        public int WSize { get; set; }
	}
}
