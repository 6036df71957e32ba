/*
 * Describes a rectangle with rounded corners by its edge rectangle and its x and y corner radii.
 */
namespace ManagedDirectX.Direct2D
{
    public struct RoundedRect
    {
        private RectFloat _rect;
        private float _radiusX;
        private float _radiusY;

        public RectFloat Rect
        {
            get { return _rect; }
            set { _rect = value; }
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
        /// Chains to this() so every field is zeroed before the setters run. Neither radius is
        /// checked against the rectangle's size.
        /// </summary>
        public RoundedRect(RectFloat rect, float radiusX, float radiusY)
            : this()
        {
            Rect = rect;
            RadiusX = radiusX;
            RadiusY = radiusY;
        }
    }
}
