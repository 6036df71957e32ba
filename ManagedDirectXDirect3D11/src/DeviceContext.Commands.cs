/*
 * Wraps a native Direct3D 11 device context. Each public method turns managed wrappers, arrays and
 * ints into native pointers, stack buffers and unsigned values, then makes one call on the pointer
 * from GetDeviceContextPointer. Array arguments go through Count, which treats null as empty, and
 * Pointers, which fills a stack buffer with each wrapper's internal pointer. A null wrapper, alone
 * or inside an array, reaches the native call as a null pointer. Map is the one call here that
 * checks a result: it throws DirectXException on failure, and its returned data pointer is meant
 * to be used until the matching Unmap.
 */
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11.Resource11;
using ManagedDirectX.Direct3D11.Shader11;

namespace ManagedDirectX.Direct3D11
{
	public partial class DeviceContext
	{
		/// <summary>
		/// Returns the same pointer that AsDeviceContext and GetDeviceContextPointer give; the two
		/// names are interchangeable.
		/// </summary>
		internal unsafe ID3D11DeviceContext* GetContextPointer()
		{
			return GetDeviceContextPointer();
		}

		internal unsafe ID3D11DeviceContext* AsDeviceContext()
		{
			return GetDeviceContextPointer();
		}

		/// <summary>
		/// Writes objects[i]'s native pointer into pointers[i], or null for a null entry, and
		/// returns the same buffer so it can be passed inline. The caller must size the buffer to
		/// at least objects.Length. A null array writes nothing and still returns the buffer.
		/// </summary>
		static unsafe void** Pointers(IBaseDX11[] objects, void** pointers)
		{
			for (int i = 0; objects != null && i < objects.Length; i++)
				pointers[i] = objects[i] == null ? null : objects[i].GetInternalPointer().ToPointer();
			return pointers;
		}

		/// <summary>
		/// Used for both the stack buffer size and the count handed to native code, so a null array
		/// consistently means zero elements.
		/// </summary>
		static int Count(System.Array array)
		{
			return array == null ? 0 : array.Length;
		}

		/// <summary>
		/// Writes the structure count of an append or consume view into the buffer at the byte offset.
		/// </summary>
		public unsafe void CopyStructureCount(Resource11.Buffer destinationBuffer, int destinationAlignedByteOffset, UnorderedAccessView sourceView)
		{
			GetDeviceContextPointer()->CopyStructureCount(destinationBuffer.GetBufferPointer(), (uint)destinationAlignedByteOffset, sourceView.GetUnorderedAccessPointer());
		}

		public unsafe void CSSetShader(ComputeShader shader, ClassInstance[] classInstances)
		{
			// One slot more than needed, so the buffer has at least one element even for a null or
			// empty array; with null classInstances the native call gets this buffer with a count
			// of 0. The domain, geometry, hull, pixel and vertex setters below follow the same
			// pattern.
			void** instances = stackalloc void*[Count(classInstances) + 1];
			GetDeviceContextPointer()->CSSetShader(shader == null ? null : shader.GetComputeShaderPointer(), (ID3D11ClassInstance**)Pointers(classInstances, instances), (uint)Count(classInstances));
		}

		public unsafe void DSSetShader(DomainShader shader, ClassInstance[] classInstances)
		{
			void** instances = stackalloc void*[Count(classInstances) + 1];
			GetDeviceContextPointer()->DSSetShader(shader == null ? null : shader.GetDomainShaderPointer(), (ID3D11ClassInstance**)Pointers(classInstances, instances), (uint)Count(classInstances));
		}

		public unsafe void GSSetShader(GeometryShader shader, ClassInstance[] classInstances)
		{
			void** instances = stackalloc void*[Count(classInstances) + 1];
			GetDeviceContextPointer()->GSSetShader(shader == null ? null : shader.GetGeometryShaderPointer(), (ID3D11ClassInstance**)Pointers(classInstances, instances), (uint)Count(classInstances));
		}

		public unsafe void HSSetShader(HullShader shader, ClassInstance[] classInstances)
		{
			void** instances = stackalloc void*[Count(classInstances) + 1];
			GetDeviceContextPointer()->HSSetShader(shader == null ? null : shader.GetHullShaderPointer(), (ID3D11ClassInstance**)Pointers(classInstances, instances), (uint)Count(classInstances));
		}

		public unsafe void PSSetShader(PixelShader shader, ClassInstance[] classInstances)
		{
			void** instances = stackalloc void*[Count(classInstances) + 1];
			GetDeviceContextPointer()->PSSetShader(shader == null ? null : shader.GetPixelShaderPointer(), (ID3D11ClassInstance**)Pointers(classInstances, instances), (uint)Count(classInstances));
		}

		public unsafe void VSSetShader(VertexShader shader, ClassInstance[] classInstances)
		{
			void** instances = stackalloc void*[Count(classInstances) + 1];
			GetDeviceContextPointer()->VSSetShader(shader == null ? null : shader.GetVertexShaderPointer(), (ID3D11ClassInstance**)Pointers(classInstances, instances), (uint)Count(classInstances));
		}

		/// <summary>
		/// Binds the buffers to the input slots from startSlot on, each with its stride and offset in bytes.
		/// </summary>
		public unsafe void IASetVertexBuffers(Resource11.Buffer[] buffer, int startSlot, int[] stride, int[] offset)
		{
			// The count comes from the buffer array alone, so stride and offset must each have at
			// least that many entries or the copy loop throws IndexOutOfRangeException.
			int count = Count(buffer);
			void** buffers = stackalloc void*[count + 1];
			uint* strides = stackalloc uint[count + 1];
			uint* offsets = stackalloc uint[count + 1];
			// Converts the int arrays to the unsigned arrays the native call takes. For example,
			// stride {32} and offset {0} bind one buffer with a 32-byte stride at byte 0 of slot
			// startSlot.
			for (int i = 0; i < count; i++)
			{
				strides[i] = (uint)stride[i];
				offsets[i] = (uint)offset[i];
			}
			GetDeviceContextPointer()->IASetVertexBuffers((uint)startSlot, (uint)count, (ID3D11Buffer**)Pointers(buffer, buffers), strides, offsets);
		}

		public void IASetVertexBuffers(Resource11.Buffer buffer, int startSlot, int stride, int offset)
		{
			// A null buffer here still produces a count of 1, binding a null pointer at startSlot.
			IASetVertexBuffers(new Resource11.Buffer[] { buffer }, startSlot, new int[] { stride }, new int[] { offset });
		}

		public unsafe void IASetIndexBuffer(Resource11.Buffer buffer, Format format)
		{
			// The offset into the index buffer is 0.
			IASetIndexBuffer(buffer, format, 0);
		}

		public unsafe void IASetIndexBuffer(Resource11.Buffer buffer, Format format, int offset)
		{
			GetDeviceContextPointer()->IASetIndexBuffer(buffer == null ? null : buffer.GetBufferPointer(), (DXGI_FORMAT)format, (uint)offset);
		}

		public unsafe void IASetInputLayout(InputLayout layout)
		{
			GetDeviceContextPointer()->IASetInputLayout(layout == null ? null : layout.GetInputLayoutInterfacePointer());
		}

		public unsafe void IASetPrimitiveTopology(PrimitiveTopology topology)
		{
			GetDeviceContextPointer()->IASetPrimitiveTopology((int)topology);
		}

		/// <summary>
		/// blendFactor holds red, green, blue and alpha; null stands for 1 in each.
		/// </summary>
		public unsafe void OMSetBlendState(BlendState blendState, float[] blendFactor, int sampleMask)
		{
			// Pads a short blendFactor with 1 and ignores entries past the fourth. For example,
			// {0.5f} gives {0.5, 1, 1, 1}.
			float* factor = stackalloc float[4];
			for (int i = 0; i < 4; i++)
				factor[i] = blendFactor != null && i < blendFactor.Length ? blendFactor[i] : 1;
			// A null blendFactor passes a null pointer rather than the filled buffer. The
			// sampleMask cast is unchecked, so -1 becomes uint.MaxValue with every bit set.
			GetDeviceContextPointer()->OMSetBlendState(blendState == null ? null : blendState.GetBlendstatePointer(), blendFactor == null ? null : factor, unchecked((uint)sampleMask));
		}

		public unsafe void OMSetDepthStencilState(DepthStencilState state, int stencilReference)
		{
			GetDeviceContextPointer()->OMSetDepthStencilState(state == null ? null : state.GetDepthstatePointer(), (uint)stencilReference);
		}

		public unsafe void OMSetRenderTargets(RenderTargetView[] renderTargetView, DepthStencilView depthStencilView)
		{
			// Same count + 1 sizing as the shader setters; with a null array, zero render targets
			// are passed along with the depth-stencil view.
			void** views = stackalloc void*[Count(renderTargetView) + 1];
			GetDeviceContextPointer()->OMSetRenderTargets((uint)Count(renderTargetView), (ID3D11RenderTargetView**)Pointers(renderTargetView, views), depthStencilView == null ? null : depthStencilView.GetDepthStencilPointer());
		}

		public void OMSetRenderTargets(RenderTargetView renderTargetView, DepthStencilView depthStencilView)
		{
			// A null renderTargetView still passes a count of 1 with a null entry.
			OMSetRenderTargets(new RenderTargetView[] { renderTargetView }, depthStencilView);
		}

		public unsafe void RSSetState(RasterizerState state)
		{
			GetDeviceContextPointer()->RSSetState(state == null ? null : state.GetRasterizerStatePointer());
		}

		public unsafe void RSSetViewports(Viewport11[] viewports)
		{
			// Copies each viewport field by field into the native layout, which the managed
			// Viewport11 need not share.
			D3D11_VIEWPORT* native = stackalloc D3D11_VIEWPORT[Count(viewports) + 1];
			for (int i = 0; i < Count(viewports); i++)
			{
				native[i].TopLeftX = viewports[i].TopLeftX;
				native[i].TopLeftY = viewports[i].TopLeftY;
				native[i].Width = viewports[i].Width;
				native[i].Height = viewports[i].Height;
				native[i].MinDepth = viewports[i].MinDepth;
				native[i].MaxDepth = viewports[i].MaxDepth;
			}
			GetDeviceContextPointer()->RSSetViewports((uint)Count(viewports), native);
		}

		/// <summary>
		/// One viewport of width x height at the origin, depth 0 to 1.
		/// </summary>
		public void RSSetViewports(int width, int height)
		{
			// For example, 640 x 480 gives TopLeft (0, 0), Width 640, Height 480, MinDepth 0,
			// MaxDepth 1.
			RSSetViewports(new Viewport11[] { new Viewport11(0, 0, width, height, 0, 1) });
		}

		public unsafe void RSSetScissorRects(Rectangle[] rectangles)
		{
			// Each rectangle is copied by its edges (left, top, right, bottom), not by width and
			// height.
			D3D11_RECT* native = stackalloc D3D11_RECT[Count(rectangles) + 1];
			for (int i = 0; i < Count(rectangles); i++)
			{
				native[i].left = rectangles[i].Left;
				native[i].top = rectangles[i].Top;
				native[i].right = rectangles[i].Right;
				native[i].bottom = rectangles[i].Bottom;
			}
			GetDeviceContextPointer()->RSSetScissorRects((uint)Count(rectangles), native);
		}

		public unsafe void VSSetConstantBuffers(Resource11.Buffer[] buffers)
		{
			// Binds from slot 0; the overload below takes any start slot.
			VSSetConstantBuffers(0, buffers);
		}

		public unsafe void VSSetConstantBuffers(int startSlot, Resource11.Buffer[] buffers)
		{
			void** pointers = stackalloc void*[Count(buffers) + 1];
			GetDeviceContextPointer()->VSSetConstantBuffers((uint)startSlot, (uint)Count(buffers), (ID3D11Buffer**)Pointers(buffers, pointers));
		}

		public unsafe void PSSetConstantBuffers(Resource11.Buffer[] buffers)
		{
			// The pixel and compute binders below always start at slot 0, with no start-slot
			// overload.
			void** pointers = stackalloc void*[Count(buffers) + 1];
			GetDeviceContextPointer()->PSSetConstantBuffers(0, (uint)Count(buffers), (ID3D11Buffer**)Pointers(buffers, pointers));
		}

		public unsafe void CSSetConstantBuffers(Resource11.Buffer[] buffers)
		{
			void** pointers = stackalloc void*[Count(buffers) + 1];
			GetDeviceContextPointer()->CSSetConstantBuffers(0, (uint)Count(buffers), (ID3D11Buffer**)Pointers(buffers, pointers));
		}

		public unsafe void PSSetShaderResources(ShaderResourceView[] views)
		{
			void** pointers = stackalloc void*[Count(views) + 1];
			GetDeviceContextPointer()->PSSetShaderResources(0, (uint)Count(views), (ID3D11ShaderResourceView**)Pointers(views, pointers));
		}

		public unsafe void CSSetShaderResources(ShaderResourceView[] views)
		{
			void** pointers = stackalloc void*[Count(views) + 1];
			GetDeviceContextPointer()->CSSetShaderResources(0, (uint)Count(views), (ID3D11ShaderResourceView**)Pointers(views, pointers));
		}

		public unsafe void PSSetSamplers(SamplerState[] samplers)
		{
			void** pointers = stackalloc void*[Count(samplers) + 1];
			GetDeviceContextPointer()->PSSetSamplers(0, (uint)Count(samplers), (ID3D11SamplerState**)Pointers(samplers, pointers));
		}

		/// <summary>
		/// Binds the views to the compute stage from startSlot on; an initial count of -1 keeps a
		/// view's current counter.
		/// </summary>
		public unsafe void CSSetUnorderedAccessViews(int startSlot, int[] initialCounts, UnorderedAccessView[] views)
		{
			// A null initialCounts array, or one shorter than views, fills the missing entries
			// with uint.MaxValue. That is the same bit pattern as -1, so the view keeps its
			// counter. For example, initialCounts {0} with two views gives counts {0,
			// uint.MaxValue}.
			int count = Count(views);
			void** pointers = stackalloc void*[count + 1];
			uint* counts = stackalloc uint[count + 1];
			for (int i = 0; i < count; i++)
				counts[i] = initialCounts != null && i < initialCounts.Length ? unchecked((uint)initialCounts[i]) : uint.MaxValue;
			GetDeviceContextPointer()->CSSetUnorderedAccessViews((uint)startSlot, (uint)count, (ID3D11UnorderedAccessView**)Pointers(views, pointers), counts);
		}

		public unsafe void ClearRenderTargetView(RenderTargetView view, float red, float green, float blue, float alpha)
		{
			// The native call takes the colour as four floats in red, green, blue, alpha order.
			float* color = stackalloc float[4];
			color[0] = red;
			color[1] = green;
			color[2] = blue;
			color[3] = alpha;
			GetDeviceContextPointer()->ClearRenderTargetView(view.GetRenderTargetPointer(), color);
		}

		public unsafe void ClearDepthStencilView(DepthStencilView view, ClearFlag clearFlags, float depth, byte stencil)
		{
			// The clearFlags value is passed as its underlying bits, so it may combine depth and
			// stencil flags.
			GetDeviceContextPointer()->ClearDepthStencilView(view.GetDepthStencilPointer(), (uint)clearFlags, depth, stencil);
		}

		public unsafe void ClearState()
		{
			GetDeviceContextPointer()->ClearState();
		}

		public unsafe void Draw(int vertexCount, int startVertexLocation)
		{
			GetDeviceContextPointer()->Draw((uint)vertexCount, (uint)startVertexLocation);
		}

		public void DrawIndexed(int indexCount)
		{
			DrawIndexed(indexCount, 0, 0);
		}

		public unsafe void DrawIndexed(int indexCount, int startIndexLocation, int baseVertexLocation)
		{
			// The base vertex stays signed, so it can move indices backwards; the index count and
			// start index are cast to unsigned.
			GetDeviceContextPointer()->DrawIndexed((uint)indexCount, (uint)startIndexLocation, baseVertexLocation);
		}

		public unsafe void Dispatch(int threadGroupCountX, int threadGroupCountY, int threadGroupCountZ)
		{
			GetDeviceContextPointer()->Dispatch((uint)threadGroupCountX, (uint)threadGroupCountY, (uint)threadGroupCountZ);
		}

		/// <summary>
		/// Copies the whole of source into destination.
		/// </summary>
		public unsafe void CopyResource(Resource source, Resource destination)
		{
			// The native call takes the destination first, so the arguments are swapped relative
			// to this method's order.
			GetDeviceContextPointer()->CopyResource(destination.GetResourcePointer(), source.GetResourcePointer());
		}

		public unsafe void Flush()
		{
			GetDeviceContextPointer()->Flush();
		}

		/// <summary>
		/// Maps a subresource; the result reads and writes the resource's memory until Unmap.
		/// </summary>
		public unsafe MappedSubResource Map(Resource resource, int subresource, Resource11.Map mapType, MapFlags mapFlags)
		{
			D3D11_MAPPED_SUBRESOURCE mapped;
			// Any nonzero result throws, including a positive success code, and no
			// MappedSubResource is returned in that case.
			int r = GetDeviceContextPointer()->Map(resource.GetResourcePointer(), (uint)subresource, (int)mapType, (uint)mapFlags, &mapped);
			if (r != 0)
			{
				throw new DirectXException(r);
			}
			MappedSubResource returnValue = new MappedSubResource();
			// Data points into native memory owned by the mapping. RowPitch and DepthPitch give
			// the byte strides between rows and between depth slices.
			returnValue.Data = new System.IntPtr(mapped.pData);
			returnValue.RowPitch = (int)mapped.RowPitch;
			returnValue.DepthPitch = (int)mapped.DepthPitch;
			return returnValue;
		}

		public unsafe void Unmap(Resource resource, int subresource)
		{
			// Pass the same resource and subresource as the Map call; Data from that Map must not
			// be used afterwards.
			GetDeviceContextPointer()->Unmap(resource.GetResourcePointer(), (uint)subresource);
		}
	}
}
