namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Describes the blend state for a render target.
	/// </summary>
	public struct RenderTargetBlendDescription
	{
        /// <summary>
        /// TRUE to enable blending; otherwise, FALSE.
        /// </summary>
        public bool BlendEnable { get; set; }

        /// <summary>
        /// A blend option (<see cref="Blend" />) that specifies the first RGB data source and includes an optional pre-blend operation.
        /// </summary>
        public Blend SrcBlend { get; set; }

        /// <summary>
        /// A Blend option (see D3D11_BLEND) that specifies the second; RGB data source and includes an optional pre-blend operation.
        /// </summary>
        public Blend DestBlend { get; set; }

        /// <summary>
        /// TA blend operation (see D3D11_BLEND_OP) that defines how to combine the SrcBlend and DestBlend operations.
        /// </summary>
        public BlendOperation BlendOp { get; set; }

        /// <summary>
        /// A Blend option (see D3D11_BLEND) that specifies the first alpha data source and includes an optional pre-blend operation. Blend options that end in _COLOR are not allowed.
        /// </summary>
        public Blend SrcBlendAlpha { get; set; }

        /// <summary>
        /// A Blend option (see D3D11_BLEND) that specifies the second; alpha data source and includes an optional pre-blend operation. Blend options that end in _COLOR are not allowed.
        /// </summary>
        public Blend DestBlendAlpha { get; set; }

        /// <summary>
        /// A blend operation (see D3D11_BLEND_OP) that defines how to combine the SrcBlendAlpha and DestBlendAlpha operations.
        /// </summary>
        public BlendOperation BlendOpAlpha { get; set; }

        /// <summary>
        /// A bitfield (see ManagedDirectX.Direct3D11.ColorWriteEnable) that specifies which components of each pixel can be written during blending. This value can be combined with a valid combination of values from the ManagedDirectX.Direct3D11.ColorWriteEnable enumeration by using an OR operation.
        /// </summary>
		public byte RenderTargetWriteMask { get; set; }
	}
}
