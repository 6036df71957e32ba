/*
 * Pairs a DXGI format with an alpha mode. The constructor sets both, chaining to this() first so
 * every field is zeroed before its setters run.
 */
namespace ManagedDirectX.Direct2D
{
    public partial struct PixelFormat
    {
        private ManagedDirectX.DXGI.Format _format;
        private AlphaMode _alphaMode;

        public AlphaMode AlphaMode
        {
            get { return _alphaMode; }
            set { _alphaMode = value; }
        }

        public PixelFormat(ManagedDirectX.DXGI.Format format, AlphaMode alphaMode)
            : this()
        {
            Format = format;
            AlphaMode = alphaMode;
        }
    }
}
