/*
 * Pairs a pixel format with horizontal and vertical DPI values for a bitmap, and the constructor
 * fills all three at once.
 */
namespace ManagedDirectX.Direct2D
{
    public struct BitmapProperties
    {
        private PixelFormat _pixelFormat;
        private float _dpiX;
        private float _dpiY;

        public PixelFormat PixelFormat
        {
            get { return _pixelFormat; }
            set { _pixelFormat = value; }
        }

        public float DpiX
        {
            get { return _dpiX; }
            set { _dpiX = value; }
        }

        public float DpiY
        {
            get { return _dpiY; }
            set { _dpiY = value; }
        }

        /// <summary>
        /// Chaining to this() zeroes every field first, so the struct is fully assigned before the
        /// setters run. DpiX and DpiY are not checked.
        /// </summary>
        public BitmapProperties(PixelFormat pixelFormat,float dpiX,float dpiY)
            : this()
        {
            PixelFormat = pixelFormat;
            DpiX = dpiX;
            DpiY = dpiY;
        }
    }
}
