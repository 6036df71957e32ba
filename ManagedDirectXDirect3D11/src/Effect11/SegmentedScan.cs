namespace ManagedDirectX.Direct3D11.Effect11
{
    /// <summary>
    /// Performs a segmented Scan operation on the GPU.
    /// </summary>
    public class SegmentedScan : IBaseDX11
    {
        /// <summary>
        /// Stored as an IUnknown, because a segmented scan object is not a device child.
        /// </summary>
        internal unsafe SegmentedScan(ID3DX11SegmentedScan* pointer)
            : base((IUnknown*)pointer)
        { }
    }
}
