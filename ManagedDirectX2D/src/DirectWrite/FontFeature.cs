/*
 * Pairs a font feature tag with an int parameter. A default instance holds the tag enum's zero
 * value and parameter 0.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct FontFeature
    {
        private FontFeatureTag _nameTag;
        private int _parameter;

        public FontFeatureTag NameTag
        {
            get { return _nameTag; }
            set { _nameTag = value; }
        }

        public int Parameter
        {
            get { return _parameter; }
            set { _parameter = value; }
        }
    }
}
