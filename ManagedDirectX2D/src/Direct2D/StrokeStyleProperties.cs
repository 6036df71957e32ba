/*
 * Collects stroke settings: caps for the start, the end and each dash, a line join with its miter
 * limit, and a dash style with an offset. All are plain fields, so every value is accepted as
 * given.
 */
namespace ManagedDirectX.Direct2D
{
    public struct StrokeStyleProperties
    {
        private CapStyle _startCap;
        private CapStyle _endCap;
        private CapStyle _dashCap;
        private LineJoin _lineJoin;
        /// <summary>
        /// Stored with no range check. A default instance leaves it at 0.
        /// </summary>
        private float _miterLimit;
        private DashStyle _dashStyle;
        /// <summary>
        /// Like MiterLimit, it starts at 0 in a default instance and accepts any float.
        /// </summary>
        private float _dashOffset;

        public CapStyle StartCap
        {
            get { return _startCap; }
            set { _startCap = value; }
        }

        public CapStyle EndCap
        {
            get { return _endCap; }
            set { _endCap = value; }
        }

        public CapStyle DashCap
        {
            get { return _dashCap; }
            set { _dashCap = value; }
        }

        public LineJoin LineJoin
        {
            get { return _lineJoin; }
            set { _lineJoin = value; }
        }

        public float MiterLimit
        {
            get { return _miterLimit; }
            set { _miterLimit = value; }
        }

        public DashStyle DashStyle
        {
            get { return _dashStyle; }
            set { _dashStyle = value; }
        }

        public float DashOffset
        {
            get { return _dashOffset; }
            set { _dashOffset = value; }
        }
    }
}
