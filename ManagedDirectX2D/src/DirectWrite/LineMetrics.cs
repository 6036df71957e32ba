/*
 * Measures one line of laid-out text: a length, the trailing whitespace and newline counts, a
 * height and baseline, and a trimmed flag.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct LineMetrics
    {
        /// <summary>
        /// For a line ending in "ab" plus two spaces and one newline, the notes below give trailing
        /// whitespace 2 and newline length 1. The newline is counted apart from the whitespace.
        /// </summary>
        private int _length;
        private int _trailingWhitespaceLength; /* number of characters, excluding newline */
        private int _newlineLength; /* number of newline characters. */

        private float _height;
        private float _baseline;

        private bool _isTrimmed;

        public int Length
        {
            get { return _length; }
            set { _length = value; }
        }

        public int TrailingWhitespaceLength
        {
            get { return _trailingWhitespaceLength; }
            set { _trailingWhitespaceLength = value; }
        }

        public int NewlineLength
        {
            get { return _newlineLength; }
            set { _newlineLength = value; }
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

        public bool IsTrimmed
        {
            get { return _isTrimmed; }
            set { _isTrimmed = value; }
        }
    }
}
