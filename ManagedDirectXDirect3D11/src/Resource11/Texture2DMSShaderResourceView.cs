namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Specifies the subresources from a multisampled 2D texture to use in a shader-resource view.
	/// </summary>
	public struct Texture2DMSShaderResourceView
	{
        /// <summary>
        /// The unused field, nothing to define.
        /// </summary>
        public int UnusedField_NothingToDefine { get; set; }
	}
}
