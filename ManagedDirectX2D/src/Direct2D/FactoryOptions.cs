/*
 * Wraps a single debug level setting. A default instance holds the enum's zero value.
 */
namespace ManagedDirectX.Direct2D
{
    public struct FactoryOptions
    {
        private DebugLevel _debugLevel;

        public DebugLevel DebugLevel
        {
            get { return _debugLevel; }
            set { _debugLevel = value; }
        }
    }
}
