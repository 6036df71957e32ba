/*
 * Holds one glyph's horizontal and vertical metrics as ints: a bearing on each side and an advance
 * for each axis, plus the vertical origin. Values are kept as given, and no member scales or
 * checks them.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct GlyphMetrics
    {
        private int _leftSideBearing; /* in design units*/
        /// <summary>
        /// Scales to a size the way FontMetrics values do. For example, an advance of 1024 at 16 px
        /// with 2048 units per em gives 1024 × 16 / 2048 = 8.
        /// </summary>
        private int _advanceWidth;   /* in design units*/
        private int _rightSideBearing; /* in design units*/

        /// <summary>
        /// The vertical group mirrors the horizontal one, with top and bottom bearings around an
        /// advance height.
        /// </summary>
        private int _topSideBearing; /* in design units*/
        private int _advanceHeight;  /* in design units*/
        private int _bottomSideBearing; /* in design units*/
        private int _verticalOriginY; /* distance from top of advance height */

        public int LeftSideBearing
        {
            get { return _leftSideBearing; }
            set { _leftSideBearing = value; }
        }

        public int AdvanceWidth
        {
            get { return _advanceWidth; }
            set { _advanceWidth = value; }
        }

        public int RightSideBearing
        {
            get { return _rightSideBearing; }
            set { _rightSideBearing = value; }
        }

        public int TopSideBearing
        {
            get { return _topSideBearing; }
            set { _topSideBearing = value; }
        }

        public int AdvanceHeight
        {
            get { return _advanceHeight; }
            set { _advanceHeight = value; }
        }

        public int BottomSideBearing
        {
            get { return _bottomSideBearing; }
            set { _bottomSideBearing = value; }
        }

        public int VerticalOriginY
        {
            get { return _verticalOriginY; }
            set { _verticalOriginY = value; }
        }
    }
}
