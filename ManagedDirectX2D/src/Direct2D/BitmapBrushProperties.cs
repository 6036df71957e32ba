/*
 * Groups a bitmap brush's extend mode along x, its extend mode along y and its interpolation mode.
 * The two extend modes are separate fields, so each axis can differ.
 */
namespace ManagedDirectX.Direct2D
{
    public struct BitmapBrushProperties
    {
        private ExtendMode _extendModeX;
        private ExtendMode _extendModeY;
        private BitmapInterpolationMode _interpolationMode;

        public ExtendMode ExtendModeX
        {
            get { return _extendModeX; }
            set { _extendModeX = value; }
        }

        public ExtendMode ExtendModeY
        {
            get { return _extendModeY; }
            set { _extendModeY = value; }
        }

        public BitmapInterpolationMode InterpolationMode
        {
            get { return _interpolationMode; }
            set { _interpolationMode = value; }
        }
    }
}
