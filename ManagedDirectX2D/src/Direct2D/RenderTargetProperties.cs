/*
 * Gathers the settings for creating a render target: its type, pixel format, DPI on each axis,
 * usage and a minimum feature level. Every field defaults to zero, so a DpiX or DpiY left unset
 * reads 0.
 */
using System;

namespace ManagedDirectX.Direct2D
{
    public struct RenderTargetProperties
    {
        private RenderTargetType _type;
        private PixelFormat _pixelFormat;
        private float _dpiX;
        private float _dpiY;
        private RenderTargetUsage _usage;
        /// <summary>
        /// Holds the FeatureLevel value as set. This struct does not compare it against anything.
        /// </summary>
        private FeatureLevel _minLevel;

        public RenderTargetType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public PixelFormat PixelFormat
        {
            get { return _pixelFormat; }
            set { _pixelFormat = value; }
        }

        public float DpiX
        {
            get { return _dpiX; }
            set { _dpiX = value; }
        }

        public float DpiY
        {
            get { return _dpiY; }
            set { _dpiY = value; }
        }

        public RenderTargetUsage Usage
        {
            get { return _usage; }
            set { _usage = value; }
        }

        public FeatureLevel MinLevel
        {
            get { return _minLevel; }
            set { _minLevel = value; }
        }
    }
}
