/*
 * One stop of a gradient: a float position paired with a ColorFloat. Position is stored as given,
 * with no clamping.
 */
namespace ManagedDirectX.Direct2D
{
    public struct GradientStop
    {
        private float _position;
        private ColorFloat _colorFloat;

        public float Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public ColorFloat Color
        {
            get { return _colorFloat; }
            set { _colorFloat =value; }
        }
    }
}
