/*
 * Reports where a span of text sits: its text position and length, a float box given as left, top,
 * width and height, a bidi level, and whether the span is text and whether it was trimmed.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct HitTestMetrics
    {
        private int _textPosition;
        private int _length;
        /// <summary>
        /// Unlike RectFloat, the box is an origin plus a size, so its right edge is Left + Width.
        /// For example, left 10 and width 30 end at 40.
        /// </summary>
        private float _left;
        private float _top;
        private float _width;
        private float _height;
        private int _bidiLevel;

        /// <summary>
        /// Both flags are plain bools and default to false.
        /// </summary>
        private bool _isText;
        private bool _isTrimmed;

        public int TextPosition
        {
            get { return _textPosition; }
            set { _textPosition = value; }
        }

        public int Length
        {
            get { return _length; }
            set { _length = value; }
        }

        public float Left
        {
            get { return _left; }
            set { _left = value; }
        }

        public float Top
        {
            get { return _top; }
            set { _top = value; }
        }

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

        public int BidiLevel
        {
            get { return _bidiLevel; }
            set { _bidiLevel = value; }
        }

        public bool IsText
        {
            get { return _isText; }
            set { _isText = value; }
        }

        public bool IsTrimmed
        {
            get { return _isTrimmed; }
            set { _isTrimmed = value; }
        }
    }
}
