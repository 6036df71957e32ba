/*
 * Exposes the pixel format's DXGI format as a read-write property.
 */
namespace ManagedDirectX.Direct2D
{
    public partial struct PixelFormat
    {
        public ManagedDirectX.DXGI.Format Format
        {
            get { return _format; }
            set { _format = value; }
        }
    }
}
