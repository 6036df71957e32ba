/*
 * Holds the two points of one quadratic Bezier segment, each behind a plain get/set pair.
 */
namespace ManagedDirectX.Direct2D
{
    public struct QuadraticBezierSegment
    {
        private Point2Float _point1;
        private Point2Float _point2;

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
    }
}
