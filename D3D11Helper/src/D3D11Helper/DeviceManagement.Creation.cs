using System;

using ManagedDirectX.Direct3D11;
using ManagedDirectX.DXGI;

namespace D3D11Helper
{
    public partial class DeviceManager
    {
        private void CreateWindowedDevice(IntPtr handle, int width, int height, bool debugMode)
        {
            CreateDevice(handle, width, height, true, debugMode);
        }

        private void CreateFullScreenDevice(IntPtr handle, int width, int height, bool debugMode)
        {
            CreateDevice(handle, width, height, false, debugMode);
        }

        /// <summary>
        /// Creates the device, its context and a swap chain for the window: one R8G8B8A8_UNORM
        /// back buffer of width x height, windowed or full screen, used as a render target, one
        /// sample. The debug layer is asked for in debug mode.
        /// </summary>
        private void CreateDevice(IntPtr handle, int width, int height, bool windowed, bool debugMode)
        {
            SwapChainDescription description = new SwapChainDescription();
            description.BufferCount = 1;
            description.BufferDescription = new ModeDescription(width, height, new Rational(60, 1), Format.R8G8B8A8_UNORM);
            description.BufferUsage = Usage.RenderTargetOutput;
            description.OutputWindow = handle;
            description.SampleDescription = new SampleDescription(1, 0);
            description.Windowed = windowed;
            description.SwapEffect = SwapEffect.Discard;
            description.Flags = SwapChainFlag.AllowModeSwitch;

            CreateDeviceFlag flags = debugMode ? CreateDeviceFlag.Debug : 0;

            GISwapChain swapChain;
            DeviceContext context;
            DevicePointer = Device.CreateDeviceAndSwapChain(DriverType.Hardware, flags, description, out swapChain, out context);
            SwapChainPointer = swapChain;
            DeviceContextPointer = context;
        }
    }
}
