/*
 * Holds line break data for one position as five bytes: the break conditions before and after,
 * whitespace and soft hyphen flags, and a padding byte.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct LineBreakpoint
    {
        private byte _breakConditionBefore;
        private byte _breakConditionAfter;
        private byte _isWhiteSpace;
        private byte _isSoftHyphen;
        private byte _padding;

        public byte BreakConditionBefore
        {
            get { return _breakConditionBefore; }
            set { _breakConditionBefore = value; }
        }

        public byte BreakConditionAfter
        {
            get { return _breakConditionAfter; }
            set { _breakConditionAfter = value; }
        }

        public byte IsWhitespace
        {
            get { return _isWhiteSpace; }
            set { _isWhiteSpace = value; }
        }

        public byte IsSoftHyphen
        {
            get { return _isSoftHyphen; }
            set { _isSoftHyphen = value; }
        }

        public byte Padding
        {
            get { return _padding; }
            set { _padding = value; }
        }

        /// <summary>
        /// Overwrites every field with fixed values: 2 for both break conditions, 1 for the two
        /// flags and 2 for Padding. As a mutating struct method, it changes only the variable it is
        /// called on.
        /// </summary>
        public void SetToDefault()
        {
            _breakConditionBefore = 2;
            _breakConditionAfter = 2;
            _isWhiteSpace = 1;
            _isSoftHyphen = 1;
            _padding = 2;
        }
    }
}
