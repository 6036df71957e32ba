/*
 * Stores three corner points of a triangle. Its properties are named point1, point2 and point3 in
 * lower case, unlike Point1 to Point3 on BezierSegment.
 */
namespace ManagedDirectX.Direct2D
{
    public struct Triangle
    {
        private Point2Float _point1;
        private Point2Float _point2;
        private Point2Float _point3;

        public Point2Float point1
        {
            get { return _point1; }
            set { _point1 = value; }
        }

        public Point2Float point2
        {
            get { return _point2; }
            set { _point2 = value; }
        }

        public Point2Float point3
        {
            get { return _point3; }
            set { _point3 = value; }
        }
    }
}
