/*
 * Collects the settings for one layer: content bounds, a geometric mask with its antialias mode
 * and transform, an opacity, an opacity brush and layer options. The two raw native pointer fields
 * and their properties carry the unsafe modifier one by one, rather than the whole struct.
 */
namespace ManagedDirectX.Direct2D
{
    public struct LayerParameters
    {
        private RectFloat _contentBounds;
        /// <summary>
        /// Only the pointer value is stored. Copying the struct copies the pointer, and nothing
        /// here adds or releases a reference on the geometry.
        /// </summary>
        private unsafe ID2D1Geometry* _geometricMask;
        private AntialiasMode _maskAntialiasMode;
        private Matrix3x2Float _maskTransform;
        private float _opacity;
        /// <summary>
        /// A bare pointer, like the mask. Whoever owns the brush must keep it alive for as long as
        /// these parameters are used.
        /// </summary>
        private unsafe ID2D1Brush* _opacityBrush;
        private LayerOption _layerOptions;

        public RectFloat ContentBounds
        {
            get { return _contentBounds; }
            set { _contentBounds = value; }
        }

        public unsafe ID2D1Geometry* GeometricMask
        {
            get { return _geometricMask; }
            set { _geometricMask = value; }
        }

        public AntialiasMode MaskAntialiasMode
        {
            get { return _maskAntialiasMode; }
            set { _maskAntialiasMode = value; }
        }

        public Matrix3x2Float MaskTransform
        {
            get { return _maskTransform; }
            set { _maskTransform = value; }
        }

        public float Opacity
        {
            get { return _opacity; }
            set { _opacity = value; }
        }

        public unsafe ID2D1Brush* OpacityBrush
        {
            get { return _opacityBrush; }
            set { _opacityBrush = value; }
        }

        public LayerOption LayerOptions
        {
            get { return _layerOptions; }
            set { _layerOptions = value; }
        }
    }
}
