/*
 * Defines managed copies of the four Direct3D 11 view descriptions (render target, depth stencil,
 * unordered access, shader resource) whose byte layout is pinned explicitly so they can be passed
 * to native code unchanged. Each struct puts the format at offset 0 and the view dimension at
 * offset 4, then overlays every per-dimension sub-structure at one shared offset, which makes
 * those members a C-style union. A caller sets ViewDimension and then fills only the matching
 * sub-structure. The other union members share the same bytes and read back as a reinterpretation
 * of whatever was written last.
 */
using System;
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;

namespace ManagedDirectX.Direct3D11.Resource11
{
    /// <summary>
    /// Explicit layout with repeated offsets is what turns the per-dimension fields into a union;
    /// renumbering or removing any FieldOffset changes the bytes native code sees at each position.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 8)]
    public struct RenderTargetViewDescription
    {
        [FieldOffset(0)]
        internal Format format;
        [FieldOffset(4)]
        internal RenderTargetViewDimension viewDimension;
        /// <summary>
        /// Every member from here down starts at byte 8, so writing one overwrites the leading
        /// bytes of all the others. For example, setting Texture2D after Buffer leaves Buffer
        /// returning Texture2D's bytes. Only the member that matches viewDimension carries meaning.
        /// </summary>
        [FieldOffset(8)]
        internal BufferRenderTargetView buffer;
        [FieldOffset(8)]
        internal Texture1DRenderTargetView texture1D;
        [FieldOffset(8)]
        internal Texture1DArrayRenderTargetView texture1DArray;
        [FieldOffset(8)]
        internal Texture2DRenderTargetView texture2D;
        [FieldOffset(8)]
        internal Texture2DArrayRenderTargetView texture2DArray;
        [FieldOffset(8)]
        internal Texture2DMSRenderTargetView texture2DMS;
        [FieldOffset(8)]
        internal Texture2DMSArrayRenderTargetView texture2DMSArray;
        [FieldOffset(8)]
        internal Texture3DRenderTargetView texture3D;

        /// <summary>
        /// Can only be written from outside the assembly; code inside the assembly reads the
        /// internal format field directly.
        /// </summary>
        public Format Format { set { format = value; } }
        /// <summary>
        /// Selects which overlaid member below native code interprets, so it has to agree with the
        /// member that was filled in.
        /// </summary>
        public RenderTargetViewDimension ViewDimension { get { return viewDimension; } set { viewDimension = value; } }
        public BufferRenderTargetView Buffer { get { return buffer; } set { buffer = value; } }
        public Texture1DRenderTargetView Texture1D { get { return texture1D; } set { texture1D = value; } }
        public Texture1DArrayRenderTargetView Texture1DArray { get { return texture1DArray; } set { texture1DArray = value; } }
        public Texture2DRenderTargetView Texture2D { get { return texture2D; } set { texture2D = value; } }
        public Texture2DArrayRenderTargetView Texture2DArray { get { return texture2DArray; } set { texture2DArray = value; } }
        public Texture2DMSRenderTargetView Texture2DMS { get { return texture2DMS; } set { texture2DMS = value; } }
        public Texture2DMSArrayRenderTargetView Texture2DMSArray { get { return texture2DMSArray; } set { texture2DMSArray = value; } }
        public Texture3DRenderTargetView Texture3D { get { return texture3D; } set { texture3D = value; } }
    }

    /// <summary>
    /// Uses the same union scheme as the render target description, except that a flag field
    /// occupies offset 8 and pushes the union to offset 12. This union has no buffer or 3D variant.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 8)]
    public struct DepthStencilViewDescription
    {
        [FieldOffset(0)]
        internal Format format;
        [FieldOffset(4)]
        internal DepthStencilViewDimension viewDimension;
        /// <summary>
        /// Sits outside the union, so it can be set independently of the chosen dimension without
        /// disturbing the texture members.
        /// </summary>
        [FieldOffset(8)]
        internal DepthStencilViewFlag flag;
        /// <summary>
        /// All six texture members overlap from byte 12 onward; writing one clobbers the others,
        /// and the last write wins.
        /// </summary>
        [FieldOffset(12)]
        internal Texture1DDepthStencilView texture1D;
        [FieldOffset(12)]
        internal Texture1DArrayDepthStencilView texture1DArray;
        [FieldOffset(12)]
        internal Texture2DDepthStencilView texture2D;
        [FieldOffset(12)]
        internal Texture2DArrayDepthStencilView texture2DArray;
        [FieldOffset(12)]
        internal Texture2DMSDepthStencilView texture2DMS;
        [FieldOffset(12)]
        internal Texture2DMSArrayDepthStencilView texture2DMSArray;

        public Format Format { set { format = value; } }
        public DepthStencilViewDimension ViewDimension { get { return viewDimension; } set { viewDimension = value; } }
        public DepthStencilViewFlag Flag { get { return flag; } set { flag = value; } }
        public Texture1DDepthStencilView Texture1D { get { return texture1D; } set { texture1D = value; } }
        public Texture1DArrayDepthStencilView Texture1DArray { get { return texture1DArray; } set { texture1DArray = value; } }
        public Texture2DDepthStencilView Texture2D { get { return texture2D; } set { texture2D = value; } }
        public Texture2DArrayDepthStencilView Texture2DArray { get { return texture2DArray; } set { texture2DArray = value; } }
        public Texture2DMSDepthStencilView Texture2DMS { get { return texture2DMS; } set { texture2DMS = value; } }
        public Texture2DMSArrayDepthStencilView Texture2DMSArray { get { return texture2DMSArray; } set { texture2DMSArray = value; } }
    }

    /// <summary>
    /// Has the same shape as the render target description: format, then dimension, then a union at
    /// byte 8. The union offers buffer, 1D, 2D and 3D variants but no multisample ones.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 8)]
    public struct UnorderedAccessViewDescription
    {
        [FieldOffset(0)]
        internal Format format;
        /// <summary>
        /// Typed as UAVDimension; its value picks which member at offset 8 native code reads.
        /// </summary>
        [FieldOffset(4)]
        internal UAVDimension viewDimension;
        [FieldOffset(8)]
        internal BufferUAV buffer;
        [FieldOffset(8)]
        internal Texture1DUnorderedAccessView texture1D;
        [FieldOffset(8)]
        internal Texture1DArrayUnorderedAccessView texture1DArray;
        [FieldOffset(8)]
        internal Texture2DUnorderedAccessView texture2D;
        [FieldOffset(8)]
        internal Texture2DArrayUnorderedAccessView texture2DArray;
        [FieldOffset(8)]
        internal Texture3DUnorderedAccessView texture3D;

        public Format Format { set { format = value; } }
        public UAVDimension ViewDimension { get { return viewDimension; } set { viewDimension = value; } }
        public BufferUAV Buffer { get { return buffer; } set { buffer = value; } }
        public Texture1DUnorderedAccessView Texture1D { get { return texture1D; } set { texture1D = value; } }
        public Texture1DArrayUnorderedAccessView Texture1DArray { get { return texture1DArray; } set { texture1DArray = value; } }
        public Texture2DUnorderedAccessView Texture2D { get { return texture2D; } set { texture2D = value; } }
        public Texture2DArrayUnorderedAccessView Texture2DArray { get { return texture2DArray; } set { texture2DArray = value; } }
        public Texture3DUnorderedAccessView Texture3D { get { return texture3D; } set { texture3D = value; } }
    }

    /// <summary>
    /// Has the widest union of the four: eleven members overlap at offset 8, adding cube, cube
    /// array and extended buffer variants to the render target set. The struct's size is therefore
    /// driven by the largest of those members.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 8)]
    public struct ShaderResourceViewDescription
    {
        [FieldOffset(0)]
        internal Format format;
        [FieldOffset(4)]
        internal ShaderResourceViewDimension viewDimension;
        [FieldOffset(8)]
        internal BufferShaderResourceView buffer;
        [FieldOffset(8)]
        internal Texture1DShaderResourceView texture1D;
        [FieldOffset(8)]
        internal Texture1DArrayShaderResourceView texture1DArray;
        [FieldOffset(8)]
        internal Texture2DShaderResourceView texture2D;
        [FieldOffset(8)]
        internal Texture2DArrayShaderResourceView texture2DArray;
        [FieldOffset(8)]
        internal Texture2DMSShaderResourceView texture2DMS;
        [FieldOffset(8)]
        internal Texture2DMSArrayShaderResourceView texture2DMSArray;
        [FieldOffset(8)]
        internal Texture3DShaderResourceView texture3D;
        [FieldOffset(8)]
        internal TextureCubeShaderResourceView textureCube;
        [FieldOffset(8)]
        internal TextureCubeArrayShaderResourceView textureCubeArray;
        /// <summary>
        /// Shares offset 8 with the plain buffer variant, so only ViewDimension tells native code
        /// which of the two buffer layouts to read.
        /// </summary>
        [FieldOffset(8)]
        internal BufferExShaderResourceView bufferEx;


        /// <summary>
        /// As in the other descriptions, the format has a setter only.
        /// </summary>
        public Format Format { set { format = value; } }
        public ShaderResourceViewDimension ViewDimension { get { return viewDimension; } set { viewDimension = value; } }
        public BufferShaderResourceView Buffer { get { return buffer; } set { buffer = value; } }
        public Texture1DShaderResourceView Texture1D { get { return texture1D; } set { texture1D = value; } }
        public Texture1DArrayShaderResourceView Texture1DArray { get { return texture1DArray; } set { texture1DArray = value; } }
        public Texture2DShaderResourceView Texture2D { get { return texture2D; } set { texture2D = value; } }
        public Texture2DArrayShaderResourceView Texture2DArray { get { return texture2DArray; } set { texture2DArray = value; } }
        public Texture2DMSShaderResourceView Texture2DMS { get { return texture2DMS; } set { texture2DMS = value; } }
        public Texture2DMSArrayShaderResourceView Texture2DMSArray { get { return texture2DMSArray; } set { texture2DMSArray = value; } }
        public Texture3DShaderResourceView Texture3D { get { return texture3D; } set { texture3D = value; } }
        public TextureCubeShaderResourceView TextureCube { get { return textureCube; } set { textureCube = value; } }
        public TextureCubeArrayShaderResourceView TextureCubeArray { get { return textureCubeArray; } set { textureCubeArray = value; } }
        public BufferExShaderResourceView BufferEx { get { return bufferEx; } set { bufferEx = value; } }
    }
}
