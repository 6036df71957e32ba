/*
 * Holds the measurements of one text cluster: a float width, a length, five flags and a padding
 * value, all exposed as plain properties.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct ClusterMetrics
    {
        private float _width;
        /// <summary>
        /// Length and the flag fields are 16-bit shorts, so each flag is read and written as a
        /// number rather than a bool.
        /// </summary>
        private short _length;
        private short _canWrapLineAfter;
        private short _isWhitespace;
        private short _isNewline;
        private short _isSoftHyphen;
        private short _isRightToLeft;
        private short _padding;

        public float Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public short Length
        {
            get { return _length; }
            set { _length = value; }
        }

        public short CanWrapLineAfter
        {
            get { return _canWrapLineAfter; }
            set { _canWrapLineAfter = value; }
        }

        public short IsWhitespace
        {
            get { return _isWhitespace; }
            set { _isWhitespace = value; }
        }

        public short IsNewline
        {
            get { return _isNewline; }
            set { _isNewline = value; }
        }

        public short IsSoftHyphen
        {
            get { return _isSoftHyphen; }
            set { _isSoftHyphen = value; }
        }

        public short IsRightToLeft
        {
            get { return _isRightToLeft; }
            set { _isRightToLeft = value; }
        }

        public short Padding
        {
            get { return _padding; }
            set { _padding = value; }
        }

        /// <summary>
        /// Writes directly into the fields, setting the five flags to 1 and Padding to 11. Width
        /// and Length keep what they held, so it can be called before or after setting those two.
        /// Called on a copy, such as one returned by a getter, it changes only that copy.
        /// </summary>
        public void SetDefault()
        {
            _canWrapLineAfter = 1;
            _isWhitespace = 1;
            _isNewline = 1;
            _isSoftHyphen = 1;
            _isRightToLeft = 1;
            _padding = 11;
        }
    }
}
