/*
 * Creates Direct3D 11 devices and the objects a device makes. Each method copies a managed
 * description into its native struct field by field, pins any managed arrays only for the native
 * call, passes the result to Check and wraps the returned interface pointer in a managed object.
 * ToLevels, AdapterPointer and LinkagePointer turn null or empty inputs into the null pointers the
 * native calls take for their defaults. Each factory method reaches the native device through
 * GetDevicePointer, and a failing call throws before any wrapper is built.
 */
using System;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11.Resource11;
using ManagedDirectX.Direct3D11.Shader11;
using msclr.interop;

namespace ManagedDirectX.Direct3D11
{
	public partial class Device
	{
		/// <summary>
		/// Creates a device and its immediate context, trying the feature levels in the order given;
		/// the level taken comes back in featureLevel. A null adapter takes the default one.
		/// </summary>
		public static unsafe Device CreateDevice(GIAdapter adapter, DriverType driverType, CreateDeviceFlag flags, FeatureLevel[] featureLevels, out FeatureLevel featureLevel, out DeviceContext deviceContext)
		{
			// Filled by the native call through their addresses; they stay null if it fails, and
			// Check then throws.
			ID3D11Device* device = null;
			ID3D11DeviceContext* context = null;
			int level = 0;
			// No levels gives a null array, so the call gets a null pointer and a count of 0 and
			// uses its own default list.
			int[] levels = ToLevels(featureLevels);

			fixed (int* pLevels = levels)
			{
				// IntPtr.Zero is the software rasterizer module, which only a software driver type
				// needs.
				Check(d3d11.D3D11CreateDevice(AdapterPointer(adapter), (int)driverType, IntPtr.Zero, (uint)flags, levels == null ? null : pLevels, levels == null ? 0 : (uint)levels.Length, d3d11.D3D11_SDK_VERSION, &device, &level, &context));
			}

			featureLevel = (FeatureLevel)level;
			// The wrappers are made only after Check passed, so they never wrap a pointer from a
			// failed call.
			deviceContext = new DeviceContext(context);
			Device returnValue = new Device(device);
			return returnValue;
		}

		/// <summary>
		/// Creates a device, its immediate context and a swap chain of the description, trying the
		/// feature levels in the order given; the level taken comes back in featureLevel.
		/// </summary>
		public static unsafe Device CreateDeviceAndSwapChain(GIAdapter adapter, DriverType driverType, CreateDeviceFlag flags, SwapChainDescription description, out GISwapChain swapChain, FeatureLevel[] featureLevels, out FeatureLevel featureLevel, out DeviceContext deviceContext)
		{
			ID3D11Device* device = null;
			ID3D11DeviceContext* context = null;
			IDXGISwapChain* chain = null;
			// Converted into a local so its address stays valid for the whole native call.
			DXGI_SWAP_CHAIN_DESC nativeDescription = description.ToNative();
			int level = 0;
			int[] levels = ToLevels(featureLevels);

			fixed (int* pLevels = levels)
			{
				Check(d3d11.D3D11CreateDeviceAndSwapChain(AdapterPointer(adapter), (int)driverType, IntPtr.Zero, (uint)flags, levels == null ? null : pLevels, levels == null ? 0 : (uint)levels.Length, d3d11.D3D11_SDK_VERSION, &nativeDescription, &chain, &device, &level, &context));
			}

			featureLevel = (FeatureLevel)level;
			swapChain = new GISwapChain(chain);
			deviceContext = new DeviceContext(context);
			Device returnValue = new Device(device);
			return returnValue;
		}

		/// <summary>
		/// Example: [Level_11_0, Level_10_1] becomes their integer values in the same order, the
		/// order the runtime tries them in.
		/// </summary>
		static int[] ToLevels(FeatureLevel[] featureLevels)
		{
			if (featureLevels == null || featureLevels.Length == 0)
				return null;
			int[] returnValue = new int[featureLevels.Length];
			for (int i = 0; i < featureLevels.Length; i++)
				returnValue[i] = (int)featureLevels[i];
			return returnValue;
		}

		/// <summary>
		/// A null adapter becomes a null pointer, which makes the runtime pick the default adapter.
		/// </summary>
		static unsafe IDXGIAdapter* AdapterPointer(GIAdapter adapter)
		{
			return adapter == null ? null : (IDXGIAdapter*)adapter.IBaseDXPointer;
		}

		/// <summary>
		/// The feature level the device was made at.
		/// </summary>
		public unsafe FeatureLevel FeatureLevel
		{
			// Asks the native device on every read; nothing is cached.
			get { return (FeatureLevel)GetDevicePointer()->GetFeatureLevel(); }
		}

		/// <summary>
		/// Only 0 counts as success: any other result throws DirectXException carrying that code.
		/// </summary>
		static void Check(int r)
		{
			if (r != 0)
			{
				throw new DirectXException(r);
			}
		}

		/// <summary>
		/// Creates a buffer with no initial data.
		/// </summary>
		public unsafe Resource11.Buffer CreateBuffer(BufferDescription description)
		{
			// The null initial-data argument creates the buffer with no data supplied.
			D3D11_BUFFER_DESC desc = ToNative(description);
			ID3D11Buffer* buffer = null;
			Check(GetDevicePointer()->CreateBuffer(&desc, null, &buffer));
			return new Resource11.Buffer(buffer);
		}

		/// <summary>
		/// Creates a buffer whose memory starts as a copy of initialData.SystemMemory.
		/// </summary>
		public unsafe Resource11.Buffer CreateBuffer(BufferDescription description, SubResourceData initialData)
		{
			// Precondition: SystemMemory must hold at least ByteWidth bytes. A 96-byte buffer
			// given 64 bytes throws E_INVALIDARG before any native call; a longer array is
			// accepted.
			if (initialData.SystemMemory == null || initialData.SystemMemory.Length < description.ByteWidth)
			{
				throw new DirectXException(HResult.E_INVALIDARG, "The initial data is smaller than the buffer");
			}

			D3D11_BUFFER_DESC desc = ToNative(description);
			ID3D11Buffer* buffer = null;
			// Pinned only while CreateBuffer runs, since the native side copies the data during
			// creation.
			fixed (byte* memory = initialData.SystemMemory)
			{
				D3D11_SUBRESOURCE_DATA data = new D3D11_SUBRESOURCE_DATA();
				data.pSysMem = memory;
				// The pitches matter only for texture data; for a buffer they are passed through
				// unused.
				data.SysMemPitch = (uint)initialData.SystemMemoryPitch;
				data.SysMemSlicePitch = (uint)initialData.SystemMemorySlicePitch;
				Check(GetDevicePointer()->CreateBuffer(&desc, &data, &buffer));
			}
			return new Resource11.Buffer(buffer);
		}

		/// <summary>
		/// Enums are cast to their integer values; the caller's values are passed without checks.
		/// </summary>
		static D3D11_BUFFER_DESC ToNative(BufferDescription description)
		{
			D3D11_BUFFER_DESC returnValue = new D3D11_BUFFER_DESC();
			returnValue.ByteWidth = (uint)description.ByteWidth;
			returnValue.Usage = (int)description.Usage;
			returnValue.BindFlags = (uint)description.BindFlags;
			returnValue.CPUAccessFlags = (uint)description.CPUAccessFlags;
			returnValue.MiscFlags = (uint)description.MiscFlags;
			returnValue.StructureByteStride = (uint)description.StructureByteStride;
			return returnValue;
		}

		public unsafe Texture2D CreateTexture2D(Texture2DDescription description)
		{
			D3D11_TEXTURE2D_DESC desc = new D3D11_TEXTURE2D_DESC();
			desc.Width = (uint)description.Width;
			desc.Height = (uint)description.Height;
			desc.MipLevels = (uint)description.MipLevels;
			desc.ArraySize = (uint)description.ArraySize;
			desc.Format = (DXGI_FORMAT)description.Format;
			desc.SampleDesc.Count = (uint)description.SampleDescription.Count;
			desc.SampleDesc.Quality = (uint)description.SampleDescription.Quality;
			desc.Usage = (int)description.Usage;
			desc.BindFlags = (uint)description.BindFlags;
			desc.CPUAccessFlags = (uint)description.CPUAccessFlags;
			desc.MiscFlags = (uint)description.MiscFlags;
			ID3D11Texture2D* texture = null;
			// Created with no initial data.
			Check(GetDevicePointer()->CreateTexture2D(&desc, null, &texture));
			return new Texture2D(texture);
		}

		public unsafe UnorderedAccessView CreateUnorderedAccessView(Resource resource, UnorderedAccessViewDescription description)
		{
			ID3D11UnorderedAccessView* view = null;
			// The managed description is passed by address as the native struct, so its layout
			// must match D3D11_UNORDERED_ACCESS_VIEW_DESC field for field.
			Check(GetDevicePointer()->CreateUnorderedAccessView(resource.GetResourcePointer(), (D3D11_UNORDERED_ACCESS_VIEW_DESC*)&description, &view));
			return new UnorderedAccessView(view);
		}

		/// <summary>
		/// A view of the whole resource in its own format.
		/// </summary>
		public unsafe RenderTargetView CreateRenderTargetView(Resource resource)
		{
			ID3D11RenderTargetView* view = null;
			Check(GetDevicePointer()->CreateRenderTargetView(resource.GetResourcePointer(), null, &view));
			return new RenderTargetView(view);
		}

		public unsafe DepthStencilView CreateDepthStencilView(Resource resource, DepthStencilViewDescription description)
		{
			ID3D11DepthStencilView* view = null;
			// Same rule: the managed struct's layout must match D3D11_DEPTH_STENCIL_VIEW_DESC.
			Check(GetDevicePointer()->CreateDepthStencilView(resource.GetResourcePointer(), (D3D11_DEPTH_STENCIL_VIEW_DESC*)&description, &view));
			return new DepthStencilView(view);
		}

		public unsafe ShaderResourceView CreateShaderResourceView(Resource resource)
		{
			ID3D11ShaderResourceView* view = null;
			// A null description makes a view of the whole resource in its own format.
			Check(GetDevicePointer()->CreateShaderResourceView(resource.GetResourcePointer(), null, &view));
			return new ShaderResourceView(view);
		}

		/// <summary>
		/// Checks the elements against the shader's input signature (the stand-in only keeps them).
		/// </summary>
		public unsafe InputLayout CreateInputLayout(InputElementDescription[] elements, byte[] shaderBytecode)
		{
			ID3D11InputLayout* layout = null;
			// The context owns the native copies of the semantic names and frees them when
			// disposed, so the native call must stay inside this block.
			using (marshal_context context = new marshal_context())
			{
				D3D11_INPUT_ELEMENT_DESC[] desc = new D3D11_INPUT_ELEMENT_DESC[elements.Length];
				for (int i = 0; i < elements.Length; i++)
				{
					desc[i].SemanticName = context.marshal_as(elements[i].SemanticName);
					desc[i].SemanticIndex = (uint)elements[i].SemanticIndex;
					desc[i].Format = (DXGI_FORMAT)elements[i].Format;
					desc[i].InputSlot = (uint)elements[i].InputSlot;
					desc[i].AlignedByteOffset = (uint)elements[i].AlignedByteOffset;
					desc[i].InputSlotClass = (int)elements[i].InputSlotClass;
					desc[i].InstanceDataStepRate = (uint)elements[i].InstanceDataStepRate;
				}
				fixed (D3D11_INPUT_ELEMENT_DESC* pDesc = desc)
				fixed (byte* code = shaderBytecode)
				{
					// The bytecode length goes as a UIntPtr, the native size type.
					Check(GetDevicePointer()->CreateInputLayout(pDesc, (uint)desc.Length, code, new UIntPtr((uint)shaderBytecode.Length), &layout));
				}
			}
			return new InputLayout(layout);
		}

		/// <summary>
		/// No linkage becomes a null pointer.
		/// </summary>
		static unsafe ID3D11ClassLinkage* LinkagePointer(ClassLinkage classLinkage)
		{
			return classLinkage == null ? null : classLinkage.GetClassLinkagePointer();
		}

		public unsafe ComputeShader CreateComputeShader(byte[] shaderBytecode)
		{
			// Same as the overload below with no class linkage.
			return CreateComputeShader(shaderBytecode, null);
		}

		public unsafe ComputeShader CreateComputeShader(byte[] shaderBytecode, ClassLinkage classLinkage)
		{
			ID3D11ComputeShader* shader = null;
			fixed (byte* code = shaderBytecode)
				Check(GetDevicePointer()->CreateComputeShader(code, new UIntPtr((uint)shaderBytecode.Length), LinkagePointer(classLinkage), &shader));
			return new ComputeShader(shader);
		}

		public unsafe VertexShader CreateVertexShader(byte[] shaderBytecode, ClassLinkage classLinkage)
		{
			ID3D11VertexShader* shader = null;
			fixed (byte* code = shaderBytecode)
				Check(GetDevicePointer()->CreateVertexShader(code, new UIntPtr((uint)shaderBytecode.Length), LinkagePointer(classLinkage), &shader));
			return new VertexShader(shader);
		}

		public unsafe PixelShader CreatePixelShader(byte[] shaderBytecode, ClassLinkage classLinkage)
		{
			ID3D11PixelShader* shader = null;
			fixed (byte* code = shaderBytecode)
				Check(GetDevicePointer()->CreatePixelShader(code, new UIntPtr((uint)shaderBytecode.Length), LinkagePointer(classLinkage), &shader));
			return new PixelShader(shader);
		}

		public unsafe GeometryShader CreateGeometryShader(byte[] shaderBytecode, ClassLinkage classLinkage)
		{
			ID3D11GeometryShader* shader = null;
			fixed (byte* code = shaderBytecode)
				Check(GetDevicePointer()->CreateGeometryShader(code, new UIntPtr((uint)shaderBytecode.Length), LinkagePointer(classLinkage), &shader));
			return new GeometryShader(shader);
		}

		public unsafe HullShader CreateHullShader(byte[] shaderBytecode, ClassLinkage classLinkage)
		{
			ID3D11HullShader* shader = null;
			fixed (byte* code = shaderBytecode)
				Check(GetDevicePointer()->CreateHullShader(code, new UIntPtr((uint)shaderBytecode.Length), LinkagePointer(classLinkage), &shader));
			return new HullShader(shader);
		}

		public unsafe DomainShader CreateDomainShader(byte[] shaderBytecode, ClassLinkage classLinkage)
		{
			ID3D11DomainShader* shader = null;
			fixed (byte* code = shaderBytecode)
				Check(GetDevicePointer()->CreateDomainShader(code, new UIntPtr((uint)shaderBytecode.Length), LinkagePointer(classLinkage), &shader));
			return new DomainShader(shader);
		}

		/// <summary>
		/// A geometry shader that streams its output as the declaration says; rasterizedStream -1
		/// rasterizes no stream.
		/// </summary>
		public unsafe GeometryShader CreateGeometryShaderWithStreamOutput(byte[] shaderBytecode, StreamOutputDeclarationEntry[] declarationEntry, int[] strides, int rasterizedStream, ClassLinkage classLinkage)
		{
			ID3D11GeometryShader* shader = null;
			using (marshal_context context = new marshal_context())
			{
				// A null declaration counts as zero entries.
				int count = declarationEntry == null ? 0 : declarationEntry.Length;
				// At least one element, so the pinned pointer is valid even with no entries; the
				// count passed stays the real one. Example: a null declaration makes one zeroed
				// entry and passes count 0.
				D3D11_SO_DECLARATION_ENTRY[] entries = new D3D11_SO_DECLARATION_ENTRY[Math.Max(count, 1)];
				for (int i = 0; i < count; i++)
				{
					entries[i].Stream = (uint)declarationEntry[i].Stream;
					// A null semantic name stays a null pointer instead of being marshalled.
					entries[i].SemanticName = declarationEntry[i].SemanticName == null ? null : context.marshal_as(declarationEntry[i].SemanticName);
					entries[i].SemanticIndex = (uint)declarationEntry[i].SemanticIndex;
					entries[i].StartComponent = declarationEntry[i].StartComponent;
					entries[i].ComponentCount = declarationEntry[i].ComponentCount;
					entries[i].OutputSlot = declarationEntry[i].OutputSlot;
				}
				// Same rule as the entries: at least one slot, while the count passed is the real
				// length or 0.
				uint[] nativeStrides = new uint[Math.Max(strides == null ? 0 : strides.Length, 1)];
				for (int i = 0; strides != null && i < strides.Length; i++)
					nativeStrides[i] = (uint)strides[i];
				fixed (byte* code = shaderBytecode)
				fixed (D3D11_SO_DECLARATION_ENTRY* pEntries = entries)
				fixed (uint* pStrides = nativeStrides)
				{
					// The unchecked cast turns -1 into 0xFFFFFFFF, the native value for
					// rasterizing no stream.
					Check(GetDevicePointer()->CreateGeometryShaderWithStreamOutput(code, new UIntPtr((uint)shaderBytecode.Length), pEntries, (uint)count, pStrides, strides == null ? 0 : (uint)strides.Length, unchecked((uint)rasterizedStream), LinkagePointer(classLinkage), &shader));
				}
			}
			return new GeometryShader(shader);
		}

		public unsafe ClassLinkage CreateClassLinkage()
		{
			ID3D11ClassLinkage* linkage = null;
			Check(GetDevicePointer()->CreateClassLinkage(&linkage));
			return new ClassLinkage(linkage);
		}

		public unsafe RasterizerState CreateRasterizerState(RasterizerDescription description)
		{
			// The conversion is shared with RasterizerState.
			D3D11_RASTERIZER_DESC desc = RasterizerState.ToNative(description);
			ID3D11RasterizerState* state = null;
			Check(GetDevicePointer()->CreateRasterizerState(&desc, &state));
			return new RasterizerState(state);
		}

		public unsafe DepthStencilState CreateDepthStencilState(DepthStencilDescription description)
		{
			D3D11_DEPTH_STENCIL_DESC desc = new D3D11_DEPTH_STENCIL_DESC();
			// Booleans become 1 or 0 for the native BOOL fields.
			desc.DepthEnable = description.DepthEnable ? 1 : 0;
			desc.DepthWriteMask = (int)description.DepthWriteMask;
			desc.DepthFunc = (int)description.DepthFunction;
			desc.StencilEnable = description.StencilEnable ? 1 : 0;
			desc.StencilReadMask = description.StencilReadMask;
			desc.StencilWriteMask = description.StencilWriteMask;
			desc.FrontFace = ToNative(description.FrontFace);
			desc.BackFace = ToNative(description.BackFace);
			ID3D11DepthStencilState* state = null;
			Check(GetDevicePointer()->CreateDepthStencilState(&desc, &state));
			return new DepthStencilState(state);
		}

		/// <summary>
		/// Converts the front-face or back-face stencil operations.
		/// </summary>
		static D3D11_DEPTH_STENCILOP_DESC ToNative(DepthStencilOperationDescription description)
		{
			D3D11_DEPTH_STENCILOP_DESC returnValue = new D3D11_DEPTH_STENCILOP_DESC();
			returnValue.StencilFailOp = (int)description.StencilFailOperation;
			returnValue.StencilDepthFailOp = (int)description.StencilDepthFailOperation;
			returnValue.StencilPassOp = (int)description.StencilPassOperation;
			returnValue.StencilFunc = (int)description.StencilFunction;
			return returnValue;
		}

		public unsafe SamplerState CreateSamplerState(SamplerDescription description)
		{
			D3D11_SAMPLER_DESC desc = new D3D11_SAMPLER_DESC();
			desc.Filter = (int)description.Filter;
			desc.AddressU = (int)description.AddressU;
			desc.AddressV = (int)description.AddressV;
			desc.AddressW = (int)description.AddressW;
			desc.MipLODBias = description.MipLODBias;
			desc.MaxAnisotropy = (uint)description.MaxAnisotropy;
			desc.ComparisonFunc = (int)description.ComparisonFunction;
			// Copies at most 4 entries; null or shorter arrays leave the rest 0. Example: [1, 0,
			// 0] leaves alpha at 0.
			for (int i = 0; description.BorderColor != null && i < 4 && i < description.BorderColor.Length; i++)
				desc.BorderColor[i] = description.BorderColor[i];
			desc.MinLOD = description.MinLOD;
			desc.MaxLOD = description.MaxLOD;
			ID3D11SamplerState* state = null;
			Check(GetDevicePointer()->CreateSamplerState(&desc, &state));
			return new SamplerState(state);
		}

		/// <summary>
		/// Up to 8 render-target entries are taken from RenderTarget; missing ones stay zero.
		/// </summary>
		public unsafe BlendState CreateBlendState(BlendDescription description)
		{
			D3D11_BLEND_DESC desc = new D3D11_BLEND_DESC();
			desc.AlphaToCoverageEnable = description.AlphaToCoverageEnable ? 1 : 0;
			desc.IndependentBlendEnable = description.IndependentBlendEnable ? 1 : 0;
			// The eight render-target entries lie one after another from RenderTarget0, so
			// targets[3] is RenderTarget3.
			D3D11_RENDER_TARGET_BLEND_DESC* targets = &desc.RenderTarget0;
			// Takes the smaller of 8 and the array's length; a null array leaves every entry
			// zeroed.
			for (int i = 0; description.RenderTarget != null && i < 8 && i < description.RenderTarget.Length; i++)
			{
				RenderTargetBlendDescription target = description.RenderTarget[i];
				targets[i].BlendEnable = target.BlendEnable ? 1 : 0;
				targets[i].SrcBlend = (int)target.SrcBlend;
				targets[i].DestBlend = (int)target.DestBlend;
				targets[i].BlendOp = (int)target.BlendOp;
				targets[i].SrcBlendAlpha = (int)target.SrcBlendAlpha;
				targets[i].DestBlendAlpha = (int)target.DestBlendAlpha;
				targets[i].BlendOpAlpha = (int)target.BlendOpAlpha;
				targets[i].RenderTargetWriteMask = target.RenderTargetWriteMask;
			}
			ID3D11BlendState* state = null;
			Check(GetDevicePointer()->CreateBlendState(&desc, &state));
			return new BlendState(state);
		}
	}
}
