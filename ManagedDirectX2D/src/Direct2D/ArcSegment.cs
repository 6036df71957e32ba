/*
 * Holds the data for one arc as a mutable value: an end point, a size, a rotation angle and two
 * enum choices, each kept in a private field behind a plain get/set pair with no checking.
 */
namespace ManagedDirectX.Direct2D
{
    public struct ArcSegment
    {
        private Point2Float _point;
        private SizeFloat _size;
        /// <summary>
        /// Stored exactly as set. No range is enforced, so any float, negative ones included, is
        /// kept.
        /// </summary>
        private float _rotationAngle;
        private SweepDirection _sweepDirection;
        private ArcSize _arcSize;

        public Point2Float Point
        {
            get { return _point; }
            set { _point = value; }
        }

        public SizeFloat Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public float RotationAngle
        {
            get { return _rotationAngle; }
            set { _rotationAngle = value; }
        }

        public SweepDirection SweepDirection
        {
            get { return _sweepDirection; }
            set { _sweepDirection = value; }
        }

        public ArcSize ArcSize
        {
            get { return _arcSize; }
            set { _arcSize = value; }
        }
    }
}
