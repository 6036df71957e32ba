/*
 * Defines the small geometric and colour value types the other structs build on: integer and float
 * rectangles, integer and float sizes, a colour, a point and a 3 x 2 matrix. Each one keeps
 * private fields behind get/set pairs, and its constructor chains to this() so all fields are
 * zeroed before the setters run. The colour, point, float rectangle and matrix add an internal
 * ToNative that copies each field into the matching D2D1 struct by name. RectFloat also has
 * FromNative for the way back.
 */
namespace ManagedDirectX.Direct2D
{
    /// <summary>
    /// A rectangle given by its four integer edges, not by origin and size. For example, new
    /// RectInt(10, 20, 110, 70) is 100 wide (Right − Left) and 50 high (Bottom − Top).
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
        /// Edges are stored as given. Nothing checks that right &gt;= left or bottom &gt;= top, so
        /// an inverted rectangle is kept as it is.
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
    /// Width and height in float units. Unlike SizeInt, it can hold fractions such as 0.5.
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

        public SizeFloat(float width, float height)
            : this()
        {
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// Integer size, the type HWNDRenderTargetProperties.PixelSize uses.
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

    /// <summary>
    /// Color with red, green, blue and alpha channels from 0 to 1.
    /// </summary>
    public struct ColorFloat
    {
        private float _r;
        private float _g;
        private float _b;
        private float _a;

        public float R
        {
            get { return _r; }
            set { _r = value; }
        }

        public float G
        {
            get { return _g; }
            set { _g = value; }
        }

        public float B
        {
            get { return _b; }
            set { _b = value; }
        }

        public float A
        {
            get { return _a; }
            set { _a = value; }
        }

        public ColorFloat(float r, float g, float b, float a)
            : this()
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        /// <summary>
        /// Copies R, G, B and A one to one into the native r, g, b and a fields. There is no
        /// clamping, so a value outside 0 to 1 passes through unchanged.
        /// </summary>
        internal D2D1_COLOR_F ToNative()
        {
            return new D2D1_COLOR_F { r = R, g = G, b = B, a = A };
        }
    }

    /// <summary>
    /// Point in floating point drawing units.
    /// </summary>
    public struct Point2Float
    {
        private float _x;
        private float _y;

        public float X
        {
            get { return _x; }
            set { _x = value; }
        }

        public float Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public Point2Float(float x, float y)
            : this()
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Copies X and Y into a new native point and leaves the managed struct unchanged.
        /// </summary>
        internal D2D1_POINT_2F ToNative()
        {
            return new D2D1_POINT_2F { x = X, y = Y };
        }
    }

    /// <summary>
    /// Floating point rectangle given by its four edges, as RectInt is.
    /// </summary>
    public struct RectFloat
    {
        private float _Left;
        private float _Top;
        private float _Right;
        private float _Bottom;

        public float Left
        {
            get { return _Left; }
            set { _Left = value; }
        }

        public float Top
        {
            get { return _Top; }
            set { _Top = value; }
        }

        public float Right
        {
            get { return _Right; }
            set { _Right = value; }
        }

        public float Bottom
        {
            get { return _Bottom; }
            set { _Bottom = value; }
        }

        public RectFloat(float left, float top, float right, float bottom)
            : this()
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        /// <summary>
        /// Copies field by field into the native rectangle. FromNative is its exact inverse, so
        /// FromNative(r.ToNative()) has the same four edges as r.
        /// </summary>
        internal D2D1_RECT_F ToNative()
        {
            return new D2D1_RECT_F { left = Left, top = Top, right = Right, bottom = Bottom };
        }

        /// <summary>
        /// Builds through the public constructor, so the result equals new RectFloat(left, top,
        /// right, bottom) taken from the native fields.
        /// </summary>
        internal static RectFloat FromNative(D2D1_RECT_F rect)
        {
            return new RectFloat(rect.left, rect.top, rect.right, rect.bottom);
        }
    }

    /// <summary>
    /// 3 x 2 transform of points given as rows (x, y, 1): M11 M12 scale and turn x, M21 M22 y,
    /// and M31 M32 move.
    /// </summary>
    public struct Matrix3x2Float
    {
        /// <summary>
        /// The fields follow the constructor's argument order: row 1, row 2, then the move row.
        /// </summary>
        private float _m11;
        private float _m12;
        private float _m21;
        private float _m22;
        private float _m31;
        private float _m32;

        public float M11
        {
            get { return _m11; }
            set { _m11 = value; }
        }

        public float M12
        {
            get { return _m12; }
            set { _m12 = value; }
        }

        public float M21
        {
            get { return _m21; }
            set { _m21 = value; }
        }

        public float M22
        {
            get { return _m22; }
            set { _m22 = value; }
        }

        public float M31
        {
            get { return _m31; }
            set { _m31 = value; }
        }

        public float M32
        {
            get { return _m32; }
            set { _m32 = value; }
        }

        /// <summary>
        /// Arguments go in row order. For example, (1, 0, 0, 1, 10, 20) moves the point (3, 4) to
        /// (3·1 + 4·0 + 10, 3·0 + 4·1 + 20) = (13, 24).
        /// </summary>
        public Matrix3x2Float(float m11, float m12, float m21, float m22, float m31, float m32)
            : this()
        {
            M11 = m11;
            M12 = m12;
            M21 = m21;
            M22 = m22;
            M31 = m31;
            M32 = m32;
        }

        /// <summary>
        /// Maps each Mij to the native _ij field one to one, so the row layout carries over
        /// unchanged.
        /// </summary>
        internal D2D1_MATRIX_3X2_F ToNative()
        {
            return new D2D1_MATRIX_3X2_F { _11 = M11, _12 = M12, _21 = M21, _22 = M22, _31 = M31, _32 = M32 };
        }
    }
}
