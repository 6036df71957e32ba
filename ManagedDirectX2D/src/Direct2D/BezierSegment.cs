/*
 * Holds the three points of one Bezier segment as a mutable value. Copies are independent, so
 * changing a copy's points leaves the original untouched.
 */
namespace ManagedDirectX.Direct2D
{
    public struct BezierSegment
    {
        private Point2Float _point1;
        private Point2Float _point2;
        private Point2Float _point3;

        public Point2Float Point1
        {
            get { return _point1; }
            set { _point1 = value; }
        }

        public Point2Float Point2
        {
            get { return _point2; }
            set { _point2 = value; }
        }

        public Point2Float Point3
        {
            get { return _point3; }
            set { _point3 = value; }
        }
    }
}
