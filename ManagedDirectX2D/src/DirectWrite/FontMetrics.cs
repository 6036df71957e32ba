/*
 * Holds a font's vertical metrics as 16-bit shorts: design units per em, ascent, descent, line
 * gap, cap height, x height, and the position and thickness of the underline and the
 * strikethrough. The members store the values as whole numbers and convert none of them.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct FontMetrics
    {
        /// <summary>
        /// The scale for turning a metric into a size: value × emSize / DesignUnitsPerEm. For
        /// example, an ascent of 1800 with 2048 units per em at 16 px gives 1800 × 16 / 2048 =
        /// 14.0625.
        /// </summary>
        private short _designUnitsPerEm;
        /// <summary>
        /// Each short holds −32768 to 32767, so no metric can be larger than that.
        /// </summary>
        private short _ascent;
        private short _descent;
        private short _lineGap;
        private short _capHeight;
        private short _xHeight;

        private short _underlinePosition;
        private short _underlineThickness;

        private short _strikethroughPosition;
        private short _strikethroughThickness;

        public short DesignUnitsPerEm
        {
            get { return _designUnitsPerEm; }
            set { _designUnitsPerEm = value; }
        }

        public short Ascent
        {
            get { return _ascent; }
            set { _ascent = value; }
        }

        public short Descent
        {
            get { return _descent; }
            set { _descent = value; }
        }

        public short LineGap
        {
            get { return _lineGap; }
            set { _lineGap = value; }
        }

        public short CapHeight
        {
            get { return _capHeight; }
            set { _capHeight = value; }
        }

        public short XHeight
        {
            get { return _xHeight; }
            set { _xHeight = value; }
        }

        public short UnderlinePosition
        {
            get { return _underlinePosition; }
            set { _underlinePosition = value; }
        }

        public short UnderlineThickness
        {
            get { return _underlineThickness; }
            set { _underlineThickness = value; }
        }

        public short StrikethroughPosition
        {
            get { return _strikethroughPosition; }
            set { _strikethroughPosition = value; }
        }

        public short StrikethroughThickness
        {
            get { return _strikethroughThickness; }
            set { _strikethroughThickness = value; }
        }
    }
}
