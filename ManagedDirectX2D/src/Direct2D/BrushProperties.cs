/*
 * Carries a brush's opacity and its 3 x 2 transform. A default instance has opacity 0 and an
 * all-zero transform, not an identity one.
 */
namespace ManagedDirectX.Direct2D
{
    public struct BrushProperties
    {
        private float _opacity;
        private Matrix3x2Float _transform;

        public float Opacity
        {
            get { return _opacity; }
            set { _opacity = value; }
        }

        public Matrix3x2Float Transform
        {
            get { return _transform; }
            set { _transform = value; }
        }
    }
}
