/*
 * Shifts one glyph along the advance direction and along the ascender direction, as two floats.
 * Both default to zero, which means no shift.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct GlyphOffset
    {
        private float _advanceOffset;
        private float _ascenderOffset;

        public float AdvanceOffset
        {
            get { return _advanceOffset; }
            set { _advanceOffset = value; }
        }

        public float AscenderOffset
        {
            get { return _ascenderOffset; }
            set { _ascenderOffset = value; }
        }
    }
}
