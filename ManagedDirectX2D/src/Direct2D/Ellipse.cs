/*
 * Describes an ellipse by a point and two radii kept apart for x and y. The constructor sets all
 * three.
 */
namespace ManagedDirectX.Direct2D
{
    public struct Ellipse
    {
        private Point2Float _point;
        private float _radiusX;
        private float _radiusY;

        public Point2Float Point
        {
            get { return _point; }
            set { _point = value; }
        }

        public float RadiusX
        {
            get { return _radiusX; }
            set { _radiusX = value; }
        }

        public float RadiusY
        {
            get { return _radiusY; }
            set { _radiusY = value; }
        }

        /// <summary>
        /// Chains to this() so every field is zeroed before the setters assign point, radiusX and
        /// radiusY. Radii are not checked, so zero or negative values are kept as given.
        /// </summary>
        public Ellipse( Point2Float point,float radiusX, float radiusY)
            : this()
        {
            Point = point;
            RadiusX = radiusX;
            RadiusY = radiusY;
        }
    }
}
