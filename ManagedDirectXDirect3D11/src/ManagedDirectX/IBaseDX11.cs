/*
 * Wraps one native COM interface pointer behind a managed object: the constructor stores it,
 * IsValid tests it for null, GetInternalPointer hands it out as an IntPtr, and each Get...Pointer
 * method reinterprets that same address as one Direct3D 11 interface type. Disposal runs from
 * Dispose() into Dispose(true), then DisposeManaged, then DisposeNative, which calls Release. Each
 * Dispose call therefore gives up one reference. Derived wrappers share the single IBaseDXPointer
 * field and pick the typed getter that matches the object they hold.
 */
using System;
using ManagedDirectX.DXGI;

namespace ManagedDirectX
{
    public abstract partial class IBaseDX11 : IDisposable, IBaseInterface
    {
        /// <summary>
        /// The one native pointer shared by every getter; it is typed as IUnknown so any interface
        /// can be stored, and the typed getters cast it back.
        /// </summary>
        internal unsafe IUnknown* IBaseDXPointer;

        private void DisposeManaged()
        {
            DisposeNative();
        }

        private void DisposeNative()
        {
            Release();
        }

        /// <summary>
        /// True once a non-null pointer has been stored; it says nothing about which interface the
        /// pointer really is.
        /// </summary>
        public unsafe bool IsValid
        {
            get
            {
                return IBaseDXPointer != null;
            }
        }        

        /// <summary>
        /// Virtual so derived wrappers can hand out another address; the base returns the stored
        /// pointer unchanged, or IntPtr.Zero when it is null.
        /// </summary>
        public virtual unsafe IntPtr GetInternalPointer()
        {
            return new IntPtr(IBaseDXPointer);
        }

        /// <summary>
        /// Stores the pointer as given, with no AddRef; because disposal calls Release, the caller
        /// passes in a reference that this wrapper then holds.
        /// </summary>
        internal unsafe IBaseDX11(IUnknown* unknown)
        {
            IBaseDXPointer = unknown;
        }

        // manged and unmanged ressources
        protected virtual void Dispose(bool native)
        {
                // Both branches end in DisposeNative and so in Release: true goes through
                // DisposeManaged, which only forwards, and false calls it directly.
                if (native == true)
                {
                    // release ressources manually
                    DisposeManaged();
                }
                else
                    DisposeNative();
        }

        // implement IDisposable interface

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Dispose(true) has already released the native reference, so the runtime is told not
            // to finalize this object afterwards.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Each typed getter is a plain pointer cast, with no QueryInterface and no AddRef. The
        /// result is only correct when the wrapped object really implements that interface, and it
        /// stays usable only while this wrapper still holds its reference.
        /// </summary>
        public unsafe ID3D11Buffer* GetBufferPointer()
        {
            return (ID3D11Buffer*)IBaseDXPointer;
        }

        public unsafe ID3D11ClassInstance* GetClassInstancePointer()
        {
            return (ID3D11ClassInstance*)IBaseDXPointer;
        }

        public unsafe ID3D11ClassLinkage* GetClassLinkagePointer()
        {
            return (ID3D11ClassLinkage*)IBaseDXPointer;
        }

        public unsafe ID3D11ShaderResourceView* GetShaderResourceViewPointer()
        {
            return (ID3D11ShaderResourceView*)IBaseDXPointer;
        }

        public unsafe ID3D11Device* GetDevicePointer()
        {
            return (ID3D11Device*)IBaseDXPointer;
        }

        public unsafe ID3D11DeviceContext* GetDeviceContextPointer()
        {
            return (ID3D11DeviceContext*)IBaseDXPointer;
        }

        public unsafe ID3D11DepthStencilView* GetDepthStencilPointer()
        {
            return (ID3D11DepthStencilView*)IBaseDXPointer;
        }

        public unsafe ID3D11Resource* GetResourcePointer()
        {
            return (ID3D11Resource*)IBaseDXPointer;
        }

        public unsafe ID3D11Asynchronous* GetQueryBasePointer()
        {
            return (ID3D11Asynchronous*)IBaseDXPointer;
        }

        public unsafe ID3D11RenderTargetView* GetRenderTargetPointer()
        {
            return (ID3D11RenderTargetView*)IBaseDXPointer;
        }

        public unsafe ID3D11UnorderedAccessView* GetUnorderedAccessPointer()
        {
            return (ID3D11UnorderedAccessView*)IBaseDXPointer;
        }

        public unsafe ID3D11SamplerState* GetSampleStatePointer()
        {
            return (ID3D11SamplerState*)IBaseDXPointer;
        }

        public unsafe ID3D11ComputeShader* GetComputeShaderPointer()
        {
            return (ID3D11ComputeShader*)IBaseDXPointer;
        }

        public unsafe ID3D11DomainShader* GetDomainShaderPointer()
        {
            return (ID3D11DomainShader*)IBaseDXPointer;
        }

        public unsafe ID3D11CommandList* GetCommandListPointer()
        {
            return (ID3D11CommandList*)IBaseDXPointer;
        }

        public unsafe ID3D11GeometryShader* GetGeometryShaderPointer()
        {
            return (ID3D11GeometryShader*)IBaseDXPointer;
        }

        public unsafe ID3D11HullShader* GetHullShaderPointer()
        {
            return (ID3D11HullShader*)IBaseDXPointer;
        }

        public unsafe ID3D11InputLayout* GetInputLayoutInterfacePointer()
        {
            return (ID3D11InputLayout*)IBaseDXPointer;
        }

        public unsafe ID3D11BlendState* GetBlendstatePointer()
        {
            return (ID3D11BlendState*)IBaseDXPointer;
        }

        public unsafe ID3D11DepthStencilState* GetDepthstatePointer()
        {
            return (ID3D11DepthStencilState*)IBaseDXPointer;
        }

        public unsafe ID3D11PixelShader* GetPixelShaderPointer()
        {
            return (ID3D11PixelShader*)IBaseDXPointer;
        }

        public unsafe ID3D11RasterizerState* GetRasterizerStatePointer()
        {
            return (ID3D11RasterizerState*)IBaseDXPointer;
        }

        public unsafe ID3D11Predicate* GetPredicatePointer()
        {
            return (ID3D11Predicate*)IBaseDXPointer;
        }

        public unsafe ID3D11VertexShader* GetVertexShaderPointer()
        {
            return (ID3D11VertexShader*)IBaseDXPointer;
        }

        /// <summary>
        /// As with the getters above, this cast performs no type check, so call it only on a
        /// wrapper built from a thread pump pointer.
        /// </summary>
        public unsafe ID3DX11ThreadPump* GetThreadPumpPointer()
        {
            return (ID3DX11ThreadPump*)IBaseDXPointer;
        }

        public unsafe ID3D11ShaderReflection* GetReflectionPointer()
        {
            return (ID3D11ShaderReflection*)IBaseDXPointer;
        }

        public unsafe ID3D11Texture1D* GetTexture1DPointer()
        {
            return (ID3D11Texture1D*)IBaseDXPointer;
        }

        public unsafe ID3D11Texture2D* GetTexture2DPointer()
        {
            return (ID3D11Texture2D*)IBaseDXPointer;
        }

        public unsafe ID3D11Texture3D* GetTexture3DPointer()
        {
            return (ID3D11Texture3D*)IBaseDXPointer;
        }
    }

}
