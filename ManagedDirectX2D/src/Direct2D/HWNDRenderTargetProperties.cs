/*
 * Names the window handle, pixel size and present options for a window render target. System is
 * imported for the IntPtr handle type.
 */
using System;

namespace ManagedDirectX.Direct2D
{
    public struct HWNDRenderTargetProperties
    {
        private IntPtr _hWnd;
        private SizeInt _pixelSize;
        private PresentOptions _presentOptions;

        public IntPtr Hwnd
        {
            get { return _hWnd; }
            set { _hWnd = value; }
        }

        public SizeInt PixelSize
        {
            get { return _pixelSize; }
            set { _pixelSize = value; }
        }

        public PresentOptions PresentOptions
        {
            get { return _presentOptions; }
            set { _presentOptions = value; }
        }
    }
}
