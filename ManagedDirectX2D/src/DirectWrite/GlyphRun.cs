/*
 * Describes a run of glyphs in one font face at one em size: glyph indices with their advances and
 * offsets, a sideways flag and a bidi level. GlyphCount is a separate field, so nothing here keeps
 * it equal to the lengths of the three arrays.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct GlyphRun
    {
        private FontFace _fontFace;
        private float _fontEmSize;
        private int _glyphCount;
        /// <summary>
        /// The three arrays are references, so copies of a GlyphRun share them. A change to an
        /// element through one copy is seen through every other copy.
        /// </summary>
        private short[] _glyphIndices;
        private float[] _glyphAdvances;
        private GlyphOffset[] _glyphOffsets;
        private bool _isSideways;
        private int _bidiLevel;

        public FontFace FontFace
        {
            get { return _fontFace; }
            set { _fontFace = value; }
        }

        public float FontEmSize
        {
            get { return _fontEmSize; }
            set { _fontEmSize = value; }
        }

        public int GlyphCount
        {
            get { return _glyphCount; }
            set { _glyphCount = value; }
        }

        public short[] GlyphIndices
        {
            get { return _glyphIndices; }
            set { _glyphIndices = value; }
        }

        public float[] GlyphAdvances
        {
            get { return _glyphAdvances; }
            set { _glyphAdvances = value; }
        }

        public GlyphOffset[] GlyphOffsets
        {
            get { return _glyphOffsets; }
            set { _glyphOffsets = value; }
        }

        public bool IsSideways
        {
            get { return _isSideways; }
            set { _isSideways = value; }
        }

        public int BidiLevel
        {
            get { return _bidiLevel; }
            set { _bidiLevel = value; }
        }
    }
}
