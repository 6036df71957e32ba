/*
 * Describes a radial gradient by a centre, a gradient origin offset and separate x and y radii,
 * all stored unchecked.
 */
namespace ManagedDirectX.Direct2D
{
    public struct RadialGradientBrushProperties
    {
        private Point2Float _center;
        private Point2Float _gradientOriginOffset;
        /// <summary>
        /// Kept apart from RadiusY so the gradient can be elliptical; equal radii give a circular
        /// one.
        /// </summary>
        private float _radiusX;
        private float _radiusY;

        public Point2Float Center
        {
            get { return _center; }
            set { _center = value; }
        }

        public Point2Float GradientOriginOffset
        {
            get { return _gradientOriginOffset; }
            set { _gradientOriginOffset = value; }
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
    }
}
