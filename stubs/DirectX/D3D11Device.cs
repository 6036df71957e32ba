// Stand-in for the native Direct3D 11 device and immediate context (see the README): creation
// keeps the description it was given, Map hands out the resource's memory, CopyResource copies it,
// Clear...View fills the view's texture, Set... calls are kept and Draw, DrawIndexed and Dispatch
// are recorded with their arguments. Nothing is run or rasterized.
using System;

public unsafe struct ID3D11Device
{
	IntPtr handle;

	DeviceObject Object { get { return ComObject.Of<DeviceObject>(handle); } }

	public int GetFeatureLevel()
	{
		return Object.FeatureLevel;
	}

	public uint GetCreationFlags()
	{
		return Object.Flags;
	}

	public void GetImmediateContext(ID3D11DeviceContext** context)
	{
		*context = Object.ImmediateContext.AddRefAs<ID3D11DeviceContext>();
	}

	public int CreateBuffer(D3D11_BUFFER_DESC* description, D3D11_SUBRESOURCE_DATA* initialData, ID3D11Buffer** buffer)
	{
		if (description == null || description->ByteWidth == 0)
			return HResult.E_INVALIDARG;
		BufferObject value = new BufferObject(*description);
		if (initialData != null && initialData->pSysMem != null)
			Buffer.MemoryCopy(initialData->pSysMem, value.Memory.ToPointer(), value.ByteSize, value.ByteSize);
		return Hand(value, (void**)buffer);
	}

	public int CreateTexture2D(D3D11_TEXTURE2D_DESC* description, D3D11_SUBRESOURCE_DATA* initialData, ID3D11Texture2D** texture)
	{
		if (description == null || description->Width == 0 || description->Height == 0)
			return HResult.E_INVALIDARG;
		// A MipLevels of 0 is passed on as it stands, whereas Direct3D makes the full mip chain
		// for it; the sample description is not kept.
		TextureObject value = new TextureObject(2, (int)description->Width, (int)description->Height, 1, (int)description->MipLevels, (int)description->ArraySize, description->Format);
		value.Usage = description->Usage;
		value.BindFlags = description->BindFlags;
		value.CPUAccessFlags = description->CPUAccessFlags;
		value.MiscFlags = description->MiscFlags;
		if (initialData != null)
		{
			// one D3D11_SUBRESOURCE_DATA per subresource, rows copied by their pitch
			for (int subresource = 0; subresource < value.MipLevels * value.ArraySize; subresource++)
			{
				D3D11_SUBRESOURCE_DATA data = initialData[subresource];
				if (data.pSysMem == null)
					continue;
				int level = subresource % value.MipLevels;
				int rowPitch = value.RowPitch(level);
				byte* destination = (byte*)value.SubresourceMemory(subresource);
				for (int y = 0; y < value.LevelHeight(level); y++)
					Buffer.MemoryCopy((byte*)data.pSysMem + y * data.SysMemPitch, destination + y * rowPitch, rowPitch, rowPitch);
			}
		}
		return Hand(value, (void**)texture);
	}

	public int CreateUnorderedAccessView(ID3D11Resource* resource, D3D11_UNORDERED_ACCESS_VIEW_DESC* description, ID3D11UnorderedAccessView** view)
	{
		D3D11_UNORDERED_ACCESS_VIEW_DESC given = description == null ? default : *description;
		return NewView("UnorderedAccessView", resource, description != null, given.Format, given.ViewDimension, 0, given.Buffer, (void**)view);
	}

	public int CreateRenderTargetView(ID3D11Resource* resource, D3D11_RENDER_TARGET_VIEW_DESC* description, ID3D11RenderTargetView** view)
	{
		D3D11_RENDER_TARGET_VIEW_DESC given = description == null ? default : *description;
		return NewView("RenderTargetView", resource, description != null, given.Format, given.ViewDimension, 0, given.Texture, (void**)view);
	}

	public int CreateDepthStencilView(ID3D11Resource* resource, D3D11_DEPTH_STENCIL_VIEW_DESC* description, ID3D11DepthStencilView** view)
	{
		D3D11_DEPTH_STENCIL_VIEW_DESC given = description == null ? default : *description;
		return NewView("DepthStencilView", resource, description != null, given.Format, given.ViewDimension, given.Flags, given.Texture, (void**)view);
	}

	public int CreateShaderResourceView(ID3D11Resource* resource, D3D11_SHADER_RESOURCE_VIEW_DESC* description, ID3D11ShaderResourceView** view)
	{
		D3D11_SHADER_RESOURCE_VIEW_DESC given = description == null ? default : *description;
		return NewView("ShaderResourceView", resource, description != null, given.Format, given.ViewDimension, 0, given.Texture, (void**)view);
	}

	public int CreateInputLayout(D3D11_INPUT_ELEMENT_DESC* elements, uint count, void* bytecode, UIntPtr bytecodeLength, ID3D11InputLayout** layout)
	{
		if (elements == null || count == 0 || bytecode == null)
			return HResult.E_INVALIDARG;
		// Only the element count is kept; the elements are not checked against the bytecode's
		// input signature as Direct3D checks them.
		return Hand(new DescriptionObject<uint>(count), (void**)layout);
	}

	public int CreateVertexShader(void* bytecode, UIntPtr length, ID3D11ClassLinkage* linkage, ID3D11VertexShader** shader)
	{
		return NewShader("vs", bytecode, length, (void**)shader);
	}

	public int CreatePixelShader(void* bytecode, UIntPtr length, ID3D11ClassLinkage* linkage, ID3D11PixelShader** shader)
	{
		return NewShader("ps", bytecode, length, (void**)shader);
	}

	public int CreateGeometryShader(void* bytecode, UIntPtr length, ID3D11ClassLinkage* linkage, ID3D11GeometryShader** shader)
	{
		return NewShader("gs", bytecode, length, (void**)shader);
	}

	public int CreateGeometryShaderWithStreamOutput(void* bytecode, UIntPtr length, D3D11_SO_DECLARATION_ENTRY* declaration, uint entries, uint* strides, uint numStrides, uint rasterizedStream, ID3D11ClassLinkage* linkage, ID3D11GeometryShader** shader)
	{
		if (entries > 0 && declaration == null)
			return HResult.E_INVALIDARG;
		int result = NewShader("gs", bytecode, length, (void**)shader);
		if (result == HResult.S_OK)
		{
			ShaderObject value = ComObject.From<ShaderObject>(*shader);
			value.StreamOutput = new string[entries];
			for (uint i = 0; i < entries; i++)
				value.StreamOutput[i] = declaration[i].Stream + ":" + (declaration[i].SemanticName == null ? "" : new string(declaration[i].SemanticName)) + declaration[i].SemanticIndex + "." + declaration[i].StartComponent + "+" + declaration[i].ComponentCount + "@" + declaration[i].OutputSlot;
			value.Strides = new uint[numStrides];
			for (uint i = 0; i < numStrides; i++)
				value.Strides[i] = strides[i];
			value.RasterizedStream = rasterizedStream;
		}
		return result;
	}

	public int CreateHullShader(void* bytecode, UIntPtr length, ID3D11ClassLinkage* linkage, ID3D11HullShader** shader)
	{
		return NewShader("hs", bytecode, length, (void**)shader);
	}

	public int CreateDomainShader(void* bytecode, UIntPtr length, ID3D11ClassLinkage* linkage, ID3D11DomainShader** shader)
	{
		return NewShader("ds", bytecode, length, (void**)shader);
	}

	public int CreateComputeShader(void* bytecode, UIntPtr length, ID3D11ClassLinkage* linkage, ID3D11ComputeShader** shader)
	{
		return NewShader("cs", bytecode, length, (void**)shader);
	}

	public int CreateClassLinkage(ID3D11ClassLinkage** linkage)
	{
		return Hand(new DescriptionObject<int>(0), (void**)linkage);
	}

	public int CreateBlendState(D3D11_BLEND_DESC* description, ID3D11BlendState** state)
	{
		return description == null ? HResult.E_INVALIDARG : Hand(new DescriptionObject<D3D11_BLEND_DESC>(*description), (void**)state);
	}

	public int CreateDepthStencilState(D3D11_DEPTH_STENCIL_DESC* description, ID3D11DepthStencilState** state)
	{
		return description == null ? HResult.E_INVALIDARG : Hand(new DescriptionObject<D3D11_DEPTH_STENCIL_DESC>(*description), (void**)state);
	}

	public int CreateRasterizerState(D3D11_RASTERIZER_DESC* description, ID3D11RasterizerState** state)
	{
		return description == null ? HResult.E_INVALIDARG : Hand(new DescriptionObject<D3D11_RASTERIZER_DESC>(*description), (void**)state);
	}

	public int CreateSamplerState(D3D11_SAMPLER_DESC* description, ID3D11SamplerState** state)
	{
		return description == null ? HResult.E_INVALIDARG : Hand(new DescriptionObject<D3D11_SAMPLER_DESC>(*description), (void**)state);
	}

	/// <summary>Makes a view of the resource, with the description's fields when one is given, and hands it out.</summary>
	static int NewView(string kind, ID3D11Resource* resource, bool described, DXGI_FORMAT format, int dimension, uint flags, D3D11_VIEW_UNION union, void** view)
	{
		ResourceObject target = ComObject.From<ResourceObject>(resource);
		if (target == null)
			return HResult.E_INVALIDARG;
		ViewObject value = new ViewObject(kind, target);
		if (described)
		{
			value.Format = format;
			value.ViewDimension = dimension;
			value.Flags = flags;
			value.Union = union;
		}
		return Hand(value, view);
	}

	static int NewShader(string stage, void* bytecode, UIntPtr length, void** shader)
	{
		if (bytecode == null || length == UIntPtr.Zero)
			return HResult.E_INVALIDARG;
		// Any nonempty bytecode is accepted and the class linkage is ignored; Direct3D fails
		// bytecode it cannot parse with E_INVALIDARG.
		return Hand(new ShaderObject(stage, ResourceObject.Read(bytecode, (int)length.ToUInt32())), shader);
	}

	/// <summary>Hands the new object's one reference out through the out pointer (or drops it for a null one).</summary>
	static int Hand(ComObject value, void** pointer)
	{
		if (pointer == null)
		{
			value.Release();
			return HResult.S_FALSE;
		}
		*pointer = value.As<IUnknown>();
		return HResult.S_OK;
	}
}

public unsafe struct ID3D11DeviceContext
{
	IntPtr handle;

	ContextObject Object { get { return ComObject.Of<ContextObject>(handle); } }

	void BindMany(string prefix, uint start, uint count, void** objects)
	{
		for (uint i = 0; i < count; i++)
			Object.Bind(prefix + (start + i), objects == null ? null : ComObject.From<ComObject>(objects[i]));
	}

	public void VSSetShader(ID3D11VertexShader* shader, ID3D11ClassInstance** instances, uint count) { Object.Bind("VS.Shader", ComObject.From<ComObject>(shader)); }
	public void PSSetShader(ID3D11PixelShader* shader, ID3D11ClassInstance** instances, uint count) { Object.Bind("PS.Shader", ComObject.From<ComObject>(shader)); }
	public void GSSetShader(ID3D11GeometryShader* shader, ID3D11ClassInstance** instances, uint count) { Object.Bind("GS.Shader", ComObject.From<ComObject>(shader)); }
	public void HSSetShader(ID3D11HullShader* shader, ID3D11ClassInstance** instances, uint count) { Object.Bind("HS.Shader", ComObject.From<ComObject>(shader)); }
	public void DSSetShader(ID3D11DomainShader* shader, ID3D11ClassInstance** instances, uint count) { Object.Bind("DS.Shader", ComObject.From<ComObject>(shader)); }
	public void CSSetShader(ID3D11ComputeShader* shader, ID3D11ClassInstance** instances, uint count) { Object.Bind("CS.Shader", ComObject.From<ComObject>(shader)); }

	public void VSSetConstantBuffers(uint start, uint count, ID3D11Buffer** buffers) { BindMany("VS.ConstantBuffer", start, count, (void**)buffers); }
	public void PSSetConstantBuffers(uint start, uint count, ID3D11Buffer** buffers) { BindMany("PS.ConstantBuffer", start, count, (void**)buffers); }
	public void CSSetConstantBuffers(uint start, uint count, ID3D11Buffer** buffers) { BindMany("CS.ConstantBuffer", start, count, (void**)buffers); }
	public void PSSetShaderResources(uint start, uint count, ID3D11ShaderResourceView** views) { BindMany("PS.ShaderResource", start, count, (void**)views); }
	public void CSSetShaderResources(uint start, uint count, ID3D11ShaderResourceView** views) { BindMany("CS.ShaderResource", start, count, (void**)views); }
	public void PSSetSamplers(uint start, uint count, ID3D11SamplerState** samplers) { BindMany("PS.Sampler", start, count, (void**)samplers); }

	/// <summary>Binds the views; a count of -1 keeps a view's hidden counter, any other initial count is kept beside it.</summary>
	public void CSSetUnorderedAccessViews(uint start, uint count, ID3D11UnorderedAccessView** views, uint* initialCounts)
	{
		BindMany("CS.UAV", start, count, (void**)views);
		for (uint i = 0; i < count; i++)
			Object.Values["CS.UAVInitialCount" + (start + i)] = initialCounts == null ? -1 : (int)initialCounts[i];
	}

	public void IASetInputLayout(ID3D11InputLayout* layout) { Object.Bind("IA.InputLayout", ComObject.From<ComObject>(layout)); }

	public void IASetPrimitiveTopology(int topology) { Object.Values["IA.PrimitiveTopology"] = topology; }

	public void IASetVertexBuffers(uint start, uint count, ID3D11Buffer** buffers, uint* strides, uint* offsets)
	{
		BindMany("IA.VertexBuffer", start, count, (void**)buffers);
		for (uint i = 0; i < count; i++)
		{
			Object.Values["IA.VertexStride" + (start + i)] = strides == null ? 0 : (int)strides[i];
			Object.Values["IA.VertexOffset" + (start + i)] = offsets == null ? 0 : (int)offsets[i];
		}
	}

	public void IASetIndexBuffer(ID3D11Buffer* buffer, DXGI_FORMAT format, uint offset)
	{
		Object.Bind("IA.IndexBuffer", ComObject.From<ComObject>(buffer));
		Object.Values["IA.IndexFormat"] = (int)format;
		Object.Values["IA.IndexOffset"] = (int)offset;
	}

	public void OMSetRenderTargets(uint count, ID3D11RenderTargetView** views, ID3D11DepthStencilView* depthStencil)
	{
		for (uint i = 0; i < 8; i++)
			Object.Bind("OM.RenderTarget" + i, i < count && views != null ? ComObject.From<ComObject>(views[i]) : null);
		Object.Bind("OM.DepthStencil", ComObject.From<ComObject>(depthStencil));
	}

	public void OMSetBlendState(ID3D11BlendState* state, float* blendFactor, uint sampleMask)
	{
		Object.Bind("OM.BlendState", ComObject.From<ComObject>(state));
		for (int i = 0; i < 4; i++)
			Object.BlendFactor[i] = blendFactor == null ? 1 : blendFactor[i];
		Object.Values["OM.SampleMask"] = (int)sampleMask;
	}

	public void OMSetDepthStencilState(ID3D11DepthStencilState* state, uint stencilRef)
	{
		Object.Bind("OM.DepthStencilState", ComObject.From<ComObject>(state));
		Object.Values["OM.StencilRef"] = (int)stencilRef;
	}

	public void RSSetState(ID3D11RasterizerState* state) { Object.Bind("RS.State", ComObject.From<ComObject>(state)); }

	public void RSSetViewports(uint count, D3D11_VIEWPORT* viewports)
	{
		D3D11_VIEWPORT[] value = new D3D11_VIEWPORT[count];
		for (int i = 0; i < count; i++)
			value[i] = viewports[i];
		Object.Viewports = value;
	}

	public void RSSetScissorRects(uint count, D3D11_RECT* rects)
	{
		D3D11_RECT[] value = new D3D11_RECT[count];
		for (int i = 0; i < count; i++)
			value[i] = rects[i];
		Object.ScissorRects = value;
	}

	public void Draw(uint vertexCount, uint startVertex) { Object.Record("Draw", (int)vertexCount, (int)startVertex); }
	public void DrawIndexed(uint indexCount, uint startIndex, int baseVertex) { Object.Record("DrawIndexed", (int)indexCount, (int)startIndex, baseVertex); }
	public void Dispatch(uint x, uint y, uint z) { Object.Record("Dispatch", (int)x, (int)y, (int)z); }
	public void Flush() { Object.Record("Flush"); }
	public void ClearState() { Object.ClearState(); }

	/// <summary>Copies the source's memory into the destination's (as much as both hold).</summary>
	public void CopyResource(ID3D11Resource* destination, ID3D11Resource* source)
	{
		ResourceObject to = ComObject.From<ResourceObject>(destination);
		ResourceObject from = ComObject.From<ResourceObject>(source);
		if (to == null || from == null || to == from)
			return;
		ResourceObject.Copy(from.Memory, to.Memory, Math.Min(from.ByteSize, to.ByteSize));
	}

	/// <summary>Writes the hidden counter of an append/consume view, which the stand-in keeps as its initial count (0 when none was set).</summary>
	public void CopyStructureCount(ID3D11Buffer* destination, uint offset, ID3D11UnorderedAccessView* view)
	{
		BufferObject to = ComObject.From<BufferObject>(destination);
		if (to == null || offset + 4 > to.ByteSize)
			return;
		int count = 0;
		foreach (System.Collections.Generic.KeyValuePair<string, ComObject> binding in Object.Bindings)
		{
			int value;
			if (binding.Value != null && binding.Value == ComObject.From<ComObject>(view) && Object.Values.TryGetValue(binding.Key.Replace("UAV", "UAVInitialCount"), out value) && value != -1)
				count = value;
		}
		*(int*)((byte*)to.Memory + offset) = count;
	}

	public int Map(ID3D11Resource* resource, uint subresource, int mapType, uint mapFlags, D3D11_MAPPED_SUBRESOURCE* mapped)
	{
		// The map type and flags are ignored, and usage and CPU access flags go unchecked, so any
		// resource maps; Direct3D fails a map of a resource made without CPU access.
		ResourceObject value = ComObject.From<ResourceObject>(resource);
		if (value == null || mapped == null)
			return HResult.E_INVALIDARG;
		TextureObject texture = value as TextureObject;
		if (texture == null)
		{
			if (subresource != 0)
				return HResult.E_INVALIDARG;
			mapped->pData = value.Memory.ToPointer();
			mapped->RowPitch = (uint)value.ByteSize;
			mapped->DepthPitch = (uint)value.ByteSize;
		}
		else
		{
			if (subresource >= texture.MipLevels * texture.ArraySize)
				return HResult.E_INVALIDARG;
			int level = (int)subresource % texture.MipLevels;
			mapped->pData = texture.SubresourceMemory((int)subresource).ToPointer();
			mapped->RowPitch = (uint)texture.RowPitch(level);
			mapped->DepthPitch = (uint)texture.DepthPitch(level);
		}
		return HResult.S_OK;
	}

	/// <summary>
	/// Map hands out the resource's own memory, so writes through it take effect at once and there
	/// is nothing to do here.
	/// </summary>
	public void Unmap(ID3D11Resource* resource, uint subresource)
	{
	}

	/// <summary>Fills the view's texture with the color, for 4-byte UNORM formats and R32G32B32A32_FLOAT.</summary>
	public void ClearRenderTargetView(ID3D11RenderTargetView* view, float* color)
	{
		ViewObject value = ComObject.From<ViewObject>(view);
		TextureObject texture = value == null ? null : value.Resource as TextureObject;
		if (texture == null)
			return;
		byte[] texel;
		int format = (int)texture.Format;
		if (format == 2)
		{
			texel = new byte[16];
			for (int i = 0; i < 4; i++)
				BitConverter.GetBytes(color[i]).CopyTo(texel, i * 4);
		}
		else if (TextureObject.BitsPerTexel(texture.Format) == 32)
		{
			bool bgra = format >= 87 && format <= 93;
			texel = new byte[] { TextureObject.Unorm(color[bgra ? 2 : 0]), TextureObject.Unorm(color[1]), TextureObject.Unorm(color[bgra ? 0 : 2]), TextureObject.Unorm(color[3]) };
		}
		else
			return;
		Fill(texture, texel);
	}

	/// <summary>Fills a D32_FLOAT depth buffer with the depth, a D24_UNORM_S8_UINT one with depth and stencil as asked.</summary>
	public void ClearDepthStencilView(ID3D11DepthStencilView* view, uint flags, float depth, byte stencil)
	{
		ViewObject value = ComObject.From<ViewObject>(view);
		TextureObject texture = value == null ? null : value.Resource as TextureObject;
		if (texture == null)
			return;
		int format = (int)texture.Format;
		if (format == 40 && (flags & 1) != 0)
			Fill(texture, BitConverter.GetBytes(depth));
		else if (format == 45)
		{
			byte* memory = (byte*)texture.Memory;
			uint depthBits = (uint)(Math.Max(0, Math.Min(1, depth)) * 16777215 + 0.5f);
			for (int i = 0; i + 4 <= texture.ByteSize; i += 4)
			{
				uint texelValue = *(uint*)(memory + i);
				if ((flags & 1) != 0)
					texelValue = (texelValue & 0xFF000000) | depthBits;
				if ((flags & 2) != 0)
					texelValue = (texelValue & 0x00FFFFFF) | ((uint)stencil << 24);
				*(uint*)(memory + i) = texelValue;
			}
		}
	}

	/// <summary>
	/// The whole texture is filled, every mip level and array slice, not only the subresources the
	/// view covers as in Direct3D.
	/// </summary>
	static void Fill(TextureObject texture, byte[] texel)
	{
		byte* memory = (byte*)texture.Memory;
		for (int i = 0; i + texel.Length <= texture.ByteSize; i += texel.Length)
			for (int j = 0; j < texel.Length; j++)
				memory[i + j] = texel[j];
	}
}
