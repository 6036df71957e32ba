/*
 * Holds four float overhang amounts, one for each side. The properties are named left, top, right
 * and bottom in lower case, and each value is kept as set, negative ones included.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct OverhangMetrics
    {
        private float _left;
        private float _top;
        private float _right;
        private float _bottom;

        public float left
        {
            get { return _left; }
            set { _left = value; }
        }

        public float top
        {
            get { return _top; }
            set { _top = value; }
        }

        public float right
        {
            get { return _right; }
            set { _right = value; }
        }

        public float bottom
        {
            get { return _bottom; }
            set { _bottom = value; }
        }
    }
}
