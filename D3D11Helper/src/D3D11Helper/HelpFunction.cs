/*
 * Static helpers that fill a Direct3D 11 buffer description and create the buffer on the manager's
 * device. They make three kinds of buffer: dynamic constant buffers the CPU writes, CPU-readable
 * staging buffers, and structured buffers reached through an unordered access view. They share no
 * state, and every size is in bytes except the element count of CreateUAV.
 */
using System;
using static ManagedDirectX.MathUtility;
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11.Resource11;
using ManagedDirectX.Direct3D11;
using Buffer = ManagedDirectX.Direct3D11.Resource11.Buffer;
namespace D3D11Helper
{
    public sealed class HelpFunction
    {
        #region Buffers create function's
        public static Buffer CreateConstantBuffer<T>(DeviceManager manager) where T : struct
        {
            BufferDescription bufferDesc = new BufferDescription();
            // The size comes from the marshaled layout of T, not its managed size. Direct3D 11
            // rejects constant buffers whose size is not a multiple of 16 bytes, so T must marshal
            // to such a size.
            bufferDesc.ByteWidth = Marshal.SizeOf(typeof(T));
            bufferDesc.Usage = ManagedDirectX.Direct3D11.Resource11.Usage.Dynamic;
            bufferDesc.BindFlags = BindingFlag.ConstantBuffer;
            bufferDesc.CPUAccessFlags = CPUAccessFlag.Write;
            bufferDesc.MiscFlags = ResourceMiscFlag.None;
            return manager.DevicePointer.CreateBuffer(bufferDesc);
        }
        public static Buffer CreateStaging(DeviceManager manager, int size)
        {
            BufferDescription bufferDesc = new BufferDescription();
            // Staging buffers have no bind flags and cannot be bound to the pipeline. They serve
            // only as copy targets or sources that the CPU maps, as Program does for readback.
            bufferDesc.ByteWidth = size;
            bufferDesc.MiscFlags = ResourceMiscFlag.None;
            bufferDesc.BindFlags = BindingFlag.None;
            bufferDesc.Usage = ManagedDirectX.Direct3D11.Resource11.Usage.Staging;
            bufferDesc.CPUAccessFlags = CPUAccessFlag.Write | CPUAccessFlag.Read;
            return manager.DevicePointer.CreateBuffer(bufferDesc);

        }
        public static Buffer CreateConstantBuffer(DeviceManager manager, int size)
        {
            BufferDescription bufferDesc = new BufferDescription();
            // The caller supplies the byte size directly, which must meet the same 16-byte rule as
            // the generic overload.
            bufferDesc.ByteWidth = size;
            bufferDesc.Usage = ManagedDirectX.Direct3D11.Resource11.Usage.Dynamic;
            bufferDesc.BindFlags = BindingFlag.ConstantBuffer;
            bufferDesc.CPUAccessFlags = CPUAccessFlag.Write;
            bufferDesc.MiscFlags = ResourceMiscFlag.None;
            return manager.DevicePointer.CreateBuffer(bufferDesc);
        }
        /// <param name="manager">device manager</param>
        /// <param name="count">elements</param>
        /// <param name="size">size of each element</param>
        /// <param name="buffer">the structured buffer the uav accesses</param>
        public static UnorderedAccessView CreateUAV(DeviceManager manager, int count, int size,out Buffer buffer)
        {
            BufferDescription bufferDesc = new BufferDescription();
            bufferDesc.BindFlags = BindingFlag.UnorderedAccess | BindingFlag.ShaderResource;
            bufferDesc.Usage = ManagedDirectX.Direct3D11.Resource11.Usage.Default;
            bufferDesc.CPUAccessFlags = CPUAccessFlag.None;
            bufferDesc.MiscFlags = ResourceMiscFlag.BufferStructured;
            bufferDesc.StructureByteStride = size;
            // The stride is one element and the width the whole array. Program passes count
            // 4194304 and size 16, giving 67108864 bytes.
            bufferDesc.ByteWidth = size * count;                      
            buffer = manager.DevicePointer.CreateBuffer(bufferDesc);        
            UnorderedAccessViewDescription view = new UnorderedAccessViewDescription();
            view.Buffer = new BufferUAV()
            {
                FirstElement = 0,
                Flags = BufferUnorderedAccessViewFlag.None,
                NumElements = count
            };
            // Views of structured buffers use an unknown format, because the stride defines the
            // element layout.
            view.Format = ManagedDirectX.DXGI.Format.UNKNOWN;
            view.ViewDimension = UAVDimension.Buffer;          
              // The buffer also carries the shader-resource bind flag, but only the UAV is created
              // here. The buffer leaves through the out parameter so callers can copy from it.
              return manager.DevicePointer.CreateUnorderedAccessView(buffer, view);
        }
        #endregion
    }
}
