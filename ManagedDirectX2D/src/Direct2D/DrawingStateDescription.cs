/*
 * Bundles the antialias mode, text antialias mode, two uint tags and a transform into one mutable
 * value, with no logic beyond field access.
 */
namespace ManagedDirectX.Direct2D
{
    public struct DrawingStateDescription
    {
        private AntialiasMode _antialiasMode;
        private TextAntialiasMode _textAntialiasMode;
        private uint _tag1;
        private uint _tag2;
        /// <summary>
        /// The default is all zeros, not identity. Identity is new Matrix3x2Float(1, 0, 0, 1, 0,
        /// 0).
        /// </summary>
        private Matrix3x2Float _transform;

        public AntialiasMode AntialiasMode
        {
            get { return _antialiasMode; }
            set { _antialiasMode = value; }
        }

        public TextAntialiasMode TextAntialiasMode
        {
            get { return _textAntialiasMode; }
            set { _textAntialiasMode = value; }
        }

        public uint Tag1
        {
            get { return _tag1; }
            set { _tag1 = value; }
        }

        public uint Tag2
        {
            get { return _tag2; }
            set { _tag2 = value; }
        }

        public Matrix3x2Float Transform
        {
            get { return _transform; }
            set { _transform = value; }
        }
    }
}
