/*
 * Describes the text behind a glyph run: a locale name, the string, a cluster map and a text
 * position. StringValue reads and writes the field named _string, and a default instance leaves
 * both strings and the array null.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct GlyphRunDescription
    {
        private string _localeName;
        private string _string;
        /// <summary>
        /// An array reference that every copy of the struct shares.
        /// </summary>
        private short[] _clusterMap;
        private int _TextPosition;

        public string LocaleName
        {
            get { return _localeName; }
            set { _localeName = value; }
        }

        public string StringValue
        {
            get { return _string; }
            set { _string = value; }
        }

        public short[] ClusterMap
        {
            get { return _clusterMap; }
            set { _clusterMap = value; }
        }

        public int TextPosition
        {
            get { return _TextPosition; }
            set { _TextPosition = value; }
        }
    }
}
