/*
 * Gives an inline object's width, height and baseline as floats, plus whether it supports sideways
 * layout. All values are stored as set.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct InlineObjectMetrics
    {
        private float _width;
        private float _height;
        /// <summary>
        /// Kept separate from Height. Nothing here requires Baseline to lie between 0 and Height.
        /// </summary>
        private float _baseline;
        private bool _supportsSideways;

        public float Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public float Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public float Baseline
        {
            get { return _baseline; }
            set { _baseline = value; }
        }

        public bool SupportsSideways
        {
            get { return _supportsSideways; }
            set { _supportsSideways = value; }
        }
    }
}
