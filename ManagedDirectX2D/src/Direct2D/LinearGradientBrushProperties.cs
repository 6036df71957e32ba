/*
 * Gives the start and end points of a linear gradient. Both default to (0, 0), so a default
 * instance has zero length.
 */
namespace ManagedDirectX.Direct2D
{
    public struct LinearGradientBrushProperties
    {
        private Point2Float _startPoint;
        private Point2Float _endPoint;

        public Point2Float StartPoint
        {
            get { return _startPoint; }
            set { _startPoint = value; }
        }

        public Point2Float EndPoint
        {
            get { return _endPoint; }
            set { _endPoint = value; }
        }
    }
}
