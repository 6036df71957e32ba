namespace ManagedDirectX.Direct2D
{
    /// <summary>
    /// Integer rectangle given by its four edges rather than origin and size, so width is Right
    /// minus Left, e.g. Left 10 and Right 110 give 100.
    /// </summary>
    public struct RectInt
    {
        private int _Left;
        private int _Top;
        private int _Right;
        private int _Bottom;

        public int Left
        {
            get { return _Left; }
            set { _Left = value; }
        }

        public int Top
        {
            get { return _Top; }
            set { _Top = value; }
        }

        public int Right
        {
            get { return _Right; }
            set { _Right = value; }
        }

        public int Bottom
        {
            get { return _Bottom; }
            set { _Bottom = value; }
        }

        /// <summary>
        /// Chaining to this() zeroes every field first, which the compiler requires before the
        /// property setters may run in a struct constructor.
        /// </summary>
        public RectInt(int left, int top, int right, int bottom)
            : this()
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }

    /// <summary>
    /// Width and height in floating point, used where sizes need not be whole pixels, such as arc
    /// radii.
    /// </summary>
    public struct SizeFloat
    {
        private float _width;
        private float _height;

        public float Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public float Height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// this() is needed so the backing fields are assigned before the setters are called.
        /// </summary>
        public SizeFloat(float width, float height)
            : this()
        {
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// Whole-number size, used as the pixel size of a window render target.
    /// </summary>
    public struct SizeInt
    {
        private int _width;
        private int _height;

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public int Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public SizeInt(int width, int height)
            : this()
        {
            Width = width;
            Height = height;
        }
    }
}
