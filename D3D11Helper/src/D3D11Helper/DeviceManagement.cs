/*
 * Wraps a Direct3D 11 device, its immediate context, a swap chain, the render-target and depth
 * views bound to it, and one default set of blend, rasterizer, depth and sampler states. The
 * handle-taking constructor creates the device and swap chain, builds the views from the back
 * buffer, binds them with a full-size viewport, then creates and binds the state objects. The
 * parameterless constructor creates only a device and context. Each frame, callers clear with
 * Clear and ClearDepth and show the result with Present. Resize unbinds and frees the views,
 * resizes the swap chain buffers, then rebuilds and rebinds everything in the construction order.
 */
using System;

using ManagedDirectX;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Resource11;
using ManagedDirectX.DXGI;

namespace D3D11Helper
{
    public enum VersionNumber
    {
        Version4 = 0,
        /// <summary>
        /// Takes the value 1 implicitly.
        /// </summary>
        Version5
    }

    public partial class DeviceManager
    {
        /// <summary>
        /// DirectX11 Device
        /// </summary>
        private Device DevicePointerField;
        /// <summary>
        /// The setter is private, so only this class replaces the device; the same holds for every
        /// pointer and state property below.
        /// </summary>
        public Device DevicePointer
        {
            get { return DevicePointerField; }
            private set { DevicePointerField = value; }
        }
        /// <summary>
        /// DirectX11 SwapChain
        /// </summary>
        private GISwapChain SwapChainField;
        public GISwapChain SwapChainPointer
        {
            get { return SwapChainField; }
            private set { SwapChainField = value; }
        }
        /// <summary>
        /// DirectX11 Device Context
        /// </summary>
        private DeviceContext DeviceContextField;
        public DeviceContext DeviceContextPointer
        {
            get { return DeviceContextField; }
            private set { DeviceContextField = value; }
        }
        /// <summary>
        /// DirectX11 Render Target View
        /// </summary>
        private RenderTargetView RenderTargetField;
        public RenderTargetView RenderTargetPointer
        {
            get { return RenderTargetField; }
            private set { RenderTargetField = value; }
        }
        /// <summary>
        /// DirectX11 Depth Stencil View
        /// </summary>
        private DepthStencilView DepthStencilField;
        public DepthStencilView DepthStencilPointer
        {
            get { return DepthStencilField; }
            private set { DepthStencilField = value; }
        }

        private BlendState BlendStateField;
        private RasterizerState RasterStateField;
        private DepthStencilState DepthStateField;
        private SamplerState SamplerStateField;
        public BlendState BlendState
        {
            get { return BlendStateField; }
            private set { BlendStateField = value; }
        }
        public RasterizerState RasterState
        {
            get { return RasterStateField; }
            private set { RasterStateField = value; }
        }
        public DepthStencilState DepthState
        {
            get { return DepthStateField; }
            private set { DepthStateField = value; }
        }
        /// <summary>
        /// Sampler for Texture input
        /// </summary>
        public SamplerState SamplerState
        {
            get { return SamplerStateField; }
            private set { SamplerStateField = value; }
        }

        public DeviceManager()
        {
            DeviceContext context;
            // Only the device and context are set here; the swap chain, views and state objects
            // stay null, so Clear, Present and Resize need the handle-taking constructor.
            DevicePointer = Device.CreateDevice(DriverType.Hardware, CreateDeviceFlag.SingleThreaded, out context);
            DeviceContextPointer = context;
        }

        public DeviceManager(IntPtr handle, int width, int height, bool windowed, bool debugMode)
        {
            // Whichever creation method runs must leave the device, context and swap chain set,
            // because CreateTargetView reads the swap chain on the next line.
            if (windowed)
                CreateWindowedDevice(handle, width, height, debugMode);
            else
                CreateFullScreenDevice(handle, width, height, debugMode);

            // The views must exist before SetTargets binds them, and width and height must match
            // the back buffer so the depth texture lines up with it.
            CreateTargetView(width, height);
            SetTargets(width, height);

            DepthStencilDescription depthStencil = new DepthStencilDescription();
            depthStencil.DepthEnable = true;
            depthStencil.DepthWriteMask = DepthWriteMask.All;
            // With Less_Equal, a fragment at exactly the stored depth still passes, so geometry
            // drawn twice at the same depth is not rejected.
            depthStencil.DepthFunction = ComparisonFunction.Less_Equal;

            RasterizerDescription raster = new RasterizerDescription();
            raster.CullMode = CullMode.Back;
            raster.FillMode = FillMode.Solid;
            raster.ScissorEnable = false;

            SamplerDescription sample = new SamplerDescription();
            sample.AddressU = TextureAddressMode.Wrap;
            sample.AddressV = TextureAddressMode.Wrap;
            sample.AddressW = TextureAddressMode.Wrap;
            sample.Filter = Filter.MinMagMipLinear;

            BlendDescription blend = new BlendDescription();
            // With independent blending off, only slot 0 of the eight-entry array is used, and its
            // settings apply to every bound target.
            blend.IndependentBlendEnable = false;
            blend.RenderTarget = new RenderTargetBlendDescription[8];
            // Source One and destination Zero for colour and alpha make the output overwrite the
            // target, so blending is effectively off.
            blend.RenderTarget[0].SrcBlend = Blend.One;
            blend.RenderTarget[0].DestBlend = Blend.Zero;
            blend.RenderTarget[0].BlendOp = BlendOperation.Add;
            blend.RenderTarget[0].SrcBlendAlpha = Blend.One;
            blend.RenderTarget[0].DestBlendAlpha = Blend.Zero;
            blend.RenderTarget[0].BlendOpAlpha = BlendOperation.Add;
            // 0x0F sets all four channel bits, so red, green, blue and alpha are all written.
            blend.RenderTarget[0].RenderTargetWriteMask = 0x0F;

            RasterState = DevicePointer.CreateRasterizerState(raster);
            DepthState = DevicePointer.CreateDepthStencilState(depthStencil);
            SamplerState = DevicePointer.CreateSamplerState(sample);
            BlendState = DevicePointer.CreateBlendState(blend);

            // Set default state
            DeviceContextPointer.OMSetBlendState(BlendState, new float[4]);
            DeviceContextPointer.RSSetState(RasterState);
            DeviceContextPointer.OMSetDepthStencilState(DepthState);
            DeviceContextPointer.PSSetSamplers(new SamplerState[1] { SamplerState });
        }

        public DeviceManager(IntPtr handle, int width, int height)
        :this(handle, width, height, true, false)
        {
        }

        public void Clear(float red, float green, float blue, float alpha)
        {
            DeviceContextPointer.ClearRenderTargetView(RenderTargetPointer, red, green, blue, alpha);
        }

        public void ClearDepth(bool clearDepth, bool clearStencil, float depth, byte stencil)
        {
            // The flags start empty and gain one bit per requested part; for example, clearDepth
            // true and clearStencil false clears only depth.
            ClearFlag clearFlags = 0;
            if (clearDepth)
                clearFlags |= ClearFlag.Depth;
            if (clearStencil)
                clearFlags |= ClearFlag.Stencil;
            DeviceContextPointer.ClearDepthStencilView(DepthStencilPointer, clearFlags, depth, stencil);
        }

        public void Present()
        {
            SwapChainPointer.Present();
        }

        public void Resize(int width, int height)
        {
            // Unbinding everything from the context drops its references to the views, which must
            // be gone before the swap chain buffers can be resized.
            DeviceContextPointer.ClearState();

            DepthStencilPointer.Dispose();
            RenderTargetPointer.Dispose();
            while (DepthStencilPointer.IsValid)
            { }
            while (RenderTargetPointer.IsValid)
            { }

            // Keeps one buffer in R8G8B8A8_UNORM at the new size; the old views were disposed
            // above, so new ones are built from the resized back buffer next.
            SwapChainPointer.ResizeBuffers(1, width, height, Format.R8G8B8A8_UNORM, SwapChainFlag.AllowModeSwitch);
            CreateTargetView(width, height);
            SetTargets(width, height);
            // ClearState also removed the blend, depth, sampler and rasterizer bindings, so they
            // are applied again here.
            SetDefaultState();
        }

        public void SetDefaultState()
        {
            DeviceContextPointer.OMSetBlendState(BlendState, new float[4]);
            DeviceContextPointer.OMSetDepthStencilState(DepthState);
            DeviceContextPointer.PSSetSamplers(new SamplerState[1] { SamplerState });
            DeviceContextPointer.RSSetState(RasterState);
            var raster = RasterState.GetDescription();
            DeviceContextPointer.RSSetScissorRects(new Rectangle[1] { new Rectangle(0, 0, 640, 480) });
        }

        private void CreateTargetView(int width, int height)
        {
            // The view is created from the swap chain's current back buffer; the local texture
            // handle is disposed once the view exists.
            Texture2D backBuffer = Texture2D.GetBuffer(SwapChainPointer);
            RenderTargetPointer = DevicePointer.CreateRenderTargetView(backBuffer);
            backBuffer.Dispose();

            // The depth view is rebuilt at the same size on every call, so a resize keeps it
            // matched to the back buffer.
            DepthStencilPointer = CreateDepthStencil(width, height);
        }

        private DepthStencilView CreateDepthStencil(int width, int height)
        {
            Texture2DDescription desc = new Texture2DDescription();
            desc.Width = width;
            desc.Height = height;
            desc.MipLevels = 1;
            desc.ArraySize = 1;
            desc.Format = Format.D32_FLOAT;
            // One sample at quality 0 means the depth texture is not multisampled.
            desc.SampleDescription = new SampleDescription(1, 0);
            desc.Usage = ManagedDirectX.Direct3D11.Resource11.Usage.Default;
            desc.BindFlags = BindingFlag.DepthStencil;
            desc.CPUAccessFlags = 0;
            desc.MiscFlags = 0;

            // The texture handle is disposed after the view is created, leaving the returned view
            // as the only thing this class keeps.
            Texture2D stencil = DevicePointer.CreateTexture2D(desc);
            DepthStencilViewDescription viewDesc = new DepthStencilViewDescription();
            viewDesc.Format = desc.Format;
            viewDesc.ViewDimension = DepthStencilViewDimension.Texture2D;
            viewDesc.Texture2D = new Texture2DDepthStencilView();

            DepthStencilView target = DevicePointer.CreateDepthStencilView(stencil, viewDesc);
            stencil.Dispose();
            return target;
        }

        private void SetTargets(int width, int height)
        {
            DeviceContextPointer.OMSetRenderTargets(RenderTargetPointer, DepthStencilPointer);
            // The viewport spans the full width by height of the targets just bound.
            DeviceContextPointer.RSSetViewports(width, height);
        }

        /// <summary>
        /// Creates a rasterizer with the desired attributes.
        /// The returned object must be manually deleted.
        /// </summary>
        public RasterizerState CreateRasterizer(bool wireframe)
        {
            // Matches the default rasterizer except for the fill mode, and it is not bound or
            // stored; the caller owns the returned object.
            RasterizerDescription raster = new RasterizerDescription();
            raster.CullMode = CullMode.Back;
            raster.FillMode = wireframe ? FillMode.Wireframe : FillMode.Solid;
            raster.ScissorEnable = false;

            return DevicePointer.CreateRasterizerState(raster);
        }
    }
}
