// Stand-in for the native Direct3D 11 runtime (see the README): no DirectX and no GPU exist here.
// Devices create memory-backed buffers and textures, views and states that keep their
// descriptions, and shaders that keep their bytecode; shaders are not run. The immediate context
// keeps what is bound to it and records Draw, DrawIndexed and Dispatch, with their arguments, in its
// list of calls.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_BUFFER_DESC
{
	public uint ByteWidth;
	public int Usage;
	public uint BindFlags;
	public uint CPUAccessFlags;
	public uint MiscFlags;
	public uint StructureByteStride;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct D3D11_SUBRESOURCE_DATA
{
	public void* pSysMem;
	public uint SysMemPitch;
	public uint SysMemSlicePitch;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_TEXTURE2D_DESC
{
	public uint Width;
	public uint Height;
	public uint MipLevels;
	public uint ArraySize;
	public DXGI_FORMAT Format;
	public DXGI_SAMPLE_DESC SampleDesc;
	public int Usage;
	public uint BindFlags;
	public uint CPUAccessFlags;
	public uint MiscFlags;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct D3D11_MAPPED_SUBRESOURCE
{
	public void* pData;
	public uint RowPitch;
	public uint DepthPitch;
}

/// <summary>The first three words of a view description's union (buffer: first element, count, flags; texture: mip slice, ...).</summary>
[StructLayout(LayoutKind.Sequential)]
public struct D3D11_VIEW_UNION
{
	public uint Word0;
	public uint Word1;
	public uint Word2;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_UNORDERED_ACCESS_VIEW_DESC
{
	public DXGI_FORMAT Format;
	public int ViewDimension;
	public D3D11_VIEW_UNION Buffer;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_DEPTH_STENCIL_VIEW_DESC
{
	public DXGI_FORMAT Format;
	public int ViewDimension;
	public uint Flags;
	public D3D11_VIEW_UNION Texture;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_RENDER_TARGET_VIEW_DESC
{
	public DXGI_FORMAT Format;
	public int ViewDimension;
	public D3D11_VIEW_UNION Texture;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_SHADER_RESOURCE_VIEW_DESC
{
	public DXGI_FORMAT Format;
	public int ViewDimension;
	public D3D11_VIEW_UNION Texture;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_RASTERIZER_DESC
{
	public int FillMode;
	public int CullMode;
	public int FrontCounterClockwise;
	public int DepthBias;
	public float DepthBiasClamp;
	public float SlopeScaledDepthBias;
	public int DepthClipEnable;
	public int ScissorEnable;
	public int MultisampleEnable;
	public int AntialiasedLineEnable;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct D3D11_SAMPLER_DESC
{
	public int Filter;
	public int AddressU;
	public int AddressV;
	public int AddressW;
	public float MipLODBias;
	public uint MaxAnisotropy;
	public int ComparisonFunc;
	public fixed float BorderColor[4];
	public float MinLOD;
	public float MaxLOD;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_DEPTH_STENCILOP_DESC
{
	public int StencilFailOp;
	public int StencilDepthFailOp;
	public int StencilPassOp;
	public int StencilFunc;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_DEPTH_STENCIL_DESC
{
	public int DepthEnable;
	public int DepthWriteMask;
	public int DepthFunc;
	public int StencilEnable;
	public byte StencilReadMask;
	public byte StencilWriteMask;
	public D3D11_DEPTH_STENCILOP_DESC FrontFace;
	public D3D11_DEPTH_STENCILOP_DESC BackFace;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_RENDER_TARGET_BLEND_DESC
{
	public int BlendEnable;
	public int SrcBlend;
	public int DestBlend;
	public int BlendOp;
	public int SrcBlendAlpha;
	public int DestBlendAlpha;
	public int BlendOpAlpha;
	public byte RenderTargetWriteMask;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_BLEND_DESC
{
	public int AlphaToCoverageEnable;
	public int IndependentBlendEnable;
	public D3D11_RENDER_TARGET_BLEND_DESC RenderTarget0;
	public D3D11_RENDER_TARGET_BLEND_DESC RenderTarget1;
	public D3D11_RENDER_TARGET_BLEND_DESC RenderTarget2;
	public D3D11_RENDER_TARGET_BLEND_DESC RenderTarget3;
	public D3D11_RENDER_TARGET_BLEND_DESC RenderTarget4;
	public D3D11_RENDER_TARGET_BLEND_DESC RenderTarget5;
	public D3D11_RENDER_TARGET_BLEND_DESC RenderTarget6;
	public D3D11_RENDER_TARGET_BLEND_DESC RenderTarget7;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct D3D11_INPUT_ELEMENT_DESC
{
	public sbyte* SemanticName;
	public uint SemanticIndex;
	public DXGI_FORMAT Format;
	public uint InputSlot;
	public uint AlignedByteOffset;
	public int InputSlotClass;
	public uint InstanceDataStepRate;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct D3D11_SO_DECLARATION_ENTRY
{
	public uint Stream;
	public sbyte* SemanticName;
	public uint SemanticIndex;
	public byte StartComponent;
	public byte ComponentCount;
	public byte OutputSlot;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_VIEWPORT
{
	public float TopLeftX;
	public float TopLeftY;
	public float Width;
	public float Height;
	public float MinDepth;
	public float MaxDepth;
}

[StructLayout(LayoutKind.Sequential)]
public struct D3D11_RECT
{
	public int left;
	public int top;
	public int right;
	public int bottom;
}

[StructLayout(LayoutKind.Sequential)]
public unsafe struct D3D_SHADER_MACRO
{
	public sbyte* Name;
	public sbyte* Definition;
}

/// <summary>One call that the context recorded: its name and its integer arguments.</summary>
public class D3D11Call
{
	public string Name;
	public int[] Arguments;

	public D3D11Call(string name, params int[] arguments)
	{
		Name = name;
		Arguments = arguments;
	}

	public override string ToString()
	{
		return Name + "(" + string.Join(", ", Arguments) + ")";
	}
}

/// <summary>A device: the feature level it was made at and its immediate context.</summary>
public class DeviceObject : ComObject
{
	public int FeatureLevel;
	public uint Flags;
	public ContextObject ImmediateContext;

	public DeviceObject(int featureLevel, uint flags)
	{
		FeatureLevel = featureLevel;
		Flags = flags;
		ImmediateContext = new ContextObject(this);
	}

	protected override void OnFinalRelease()
	{
		ImmediateContext.Release();
	}
}

/// <summary>
/// A device context: what is bound to it, by slot name ("CS.Shader", "CS.UAV0", "IA.VertexBuffer0",
/// "OM.RenderTarget0", ...; a value is the bound object or null), the numbers set with it
/// ("IA.PrimitiveTopology", "OM.StencilRef", ...), the viewports and scissor rectangles, and the
/// list of recorded calls.
/// </summary>
public class ContextObject : ComObject
{
	public DeviceObject Device;
	public readonly Dictionary<string, ComObject> Bindings = new Dictionary<string, ComObject>();
	public readonly Dictionary<string, int> Values = new Dictionary<string, int>();
	public D3D11_VIEWPORT[] Viewports = new D3D11_VIEWPORT[0];
	public D3D11_RECT[] ScissorRects = new D3D11_RECT[0];
	public float[] BlendFactor = new float[4];
	public readonly List<D3D11Call> Calls = new List<D3D11Call>();

	public ContextObject(DeviceObject device)
	{
		Device = device;
	}

	/// <summary>Binds an object to a slot, holding a reference to it while it stays bound.</summary>
	public void Bind(string slot, ComObject value)
	{
		ComObject old;
		if (value != null)
			value.AddRef();
		if (Bindings.TryGetValue(slot, out old) && old != null)
			old.Release();
		Bindings[slot] = value;
	}

	public ComObject Bound(string slot)
	{
		ComObject value;
		Bindings.TryGetValue(slot, out value);
		return value;
	}

	public void ClearState()
	{
		foreach (ComObject value in Bindings.Values)
			if (value != null)
				value.Release();
		Bindings.Clear();
		Values.Clear();
		Viewports = new D3D11_VIEWPORT[0];
		ScissorRects = new D3D11_RECT[0];
		BlendFactor = new float[4];
	}

	public void Record(string name, params int[] arguments)
	{
		Calls.Add(new D3D11Call(name, arguments));
	}

	protected override void OnFinalRelease()
	{
		ClearState();
	}
}

/// <summary>A buffer: ByteWidth bytes of memory and its description.</summary>
public class BufferObject : ResourceObject
{
	public D3D11_BUFFER_DESC Description;

	public BufferObject(D3D11_BUFFER_DESC description)
		: base((int)description.ByteWidth)
	{
		Description = description;
	}
}

/// <summary>A view of a resource; it holds a reference to the resource.</summary>
public class ViewObject : ComObject
{
	public ResourceObject Resource;
	public string Kind;
	public DXGI_FORMAT Format;
	public int ViewDimension;
	public uint Flags;
	public D3D11_VIEW_UNION Union;

	public ViewObject(string kind, ResourceObject resource)
	{
		Kind = kind;
		Resource = resource;
		resource.AddRef();
		TextureObject texture = resource as TextureObject;
		if (texture != null)
			Format = texture.Format;
	}

	protected override void OnFinalRelease()
	{
		Resource.Release();
	}
}

/// <summary>A state object, an input layout or a class linkage: what it was made from.</summary>
public class DescriptionObject<T> : ComObject where T : struct
{
	public T Description;

	public DescriptionObject(T description)
	{
		Description = description;
	}
}

/// <summary>
/// A shader: its stage and bytecode; it is not run. A geometry shader made with stream output also
/// keeps its declaration (one "stream:SEMANTICindex.start+count@slot" text per entry), its strides
/// and its rasterized stream.
/// </summary>
public class ShaderObject : ComObject
{
	public string Stage;
	public byte[] Bytecode;
	public string[] StreamOutput;
	public uint[] Strides;
	public uint RasterizedStream;

	public ShaderObject(string stage, byte[] bytecode)
	{
		Stage = stage;
		Bytecode = bytecode;
	}
}

/// <summary>A blob (ID3D10Blob): a block of memory.</summary>
public class BlobObject : ResourceObject
{
	public BlobObject(byte[] data)
		: base(data.Length)
	{
		Marshal.Copy(data, 0, Memory, data.Length);
	}
}

public struct ID3D11Asynchronous { IntPtr handle; }
public struct ID3D11BlendState { IntPtr handle; }
public struct ID3D11Buffer { IntPtr handle; }
public struct ID3D11ClassInstance { IntPtr handle; }
public struct ID3D11ClassLinkage { IntPtr handle; }
public struct ID3D11CommandList { IntPtr handle; }
public struct ID3D11ComputeShader { IntPtr handle; }
public struct ID3D11Counter { IntPtr handle; }
public struct ID3D11Debug { IntPtr handle; }
public struct ID3D11DepthStencilState { IntPtr handle; }
public struct ID3D11DepthStencilView { IntPtr handle; }
public struct ID3D11DeviceChild { IntPtr handle; }
public struct ID3D11DomainShader { IntPtr handle; }
public struct ID3D11GeometryShader { IntPtr handle; }
public struct ID3D11HullShader { IntPtr handle; }
public struct ID3D11InfoQueue { IntPtr handle; }
public struct ID3D11InputLayout { IntPtr handle; }
public struct ID3D11PixelShader { IntPtr handle; }
public struct ID3D11Predicate { IntPtr handle; }
public struct ID3D11Query { IntPtr handle; }
public struct ID3D11RenderTargetView { IntPtr handle; }
public struct ID3D11Resource { IntPtr handle; }
public struct ID3D11SamplerState { IntPtr handle; }
public struct ID3D11ShaderReflection { IntPtr handle; }
public struct ID3D11ShaderReflectionConstantBuffer { IntPtr handle; }
public struct ID3D11ShaderReflectionType { IntPtr handle; }
public struct ID3D11ShaderReflectionVariable { IntPtr handle; }
public struct ID3D11ShaderResourceView { IntPtr handle; }
public struct ID3D11SwitchToRef { IntPtr handle; }
public struct ID3D11Texture1D { IntPtr handle; }
public struct ID3D11Texture3D { IntPtr handle; }
public struct ID3D11UnorderedAccessView { IntPtr handle; }
public struct ID3D11VertexShader { IntPtr handle; }
public struct ID3D11View { IntPtr handle; }
public struct ID3DX11ThreadPump { IntPtr handle; }

public unsafe struct ID3D11RasterizerState
{
	IntPtr handle;

	public void GetDesc(D3D11_RASTERIZER_DESC* description)
	{
		*description = ComObject.Of<DescriptionObject<D3D11_RASTERIZER_DESC>>(handle).Description;
	}
}

/// <summary>ID3D11Texture2D: a 2D TextureObject (the swap chain's back buffer is one).</summary>
public unsafe struct ID3D11Texture2D
{
	IntPtr handle;

	public void GetDesc(D3D11_TEXTURE2D_DESC* description)
	{
		TextureObject texture = ComObject.Of<TextureObject>(handle);
		D3D11_TEXTURE2D_DESC value = new D3D11_TEXTURE2D_DESC();
		value.Width = (uint)texture.Width;
		value.Height = (uint)texture.Height;
		value.MipLevels = (uint)texture.MipLevels;
		value.ArraySize = (uint)texture.ArraySize;
		value.Format = texture.Format;
		value.SampleDesc.Count = 1;
		value.Usage = texture.Usage;
		value.BindFlags = texture.BindFlags;
		value.CPUAccessFlags = texture.CPUAccessFlags;
		value.MiscFlags = texture.MiscFlags;
		*description = value;
	}
}

/// <summary>ID3D10Blob: the memory of a BlobObject.</summary>
public unsafe struct ID3D10Blob
{
	IntPtr handle;

	public void* GetBufferPointer()
	{
		return ComObject.Of<BlobObject>(handle).Memory.ToPointer();
	}

	public UIntPtr GetBufferSize()
	{
		return new UIntPtr((uint)ComObject.Of<BlobObject>(handle).ByteSize);
	}

	public uint Release()
	{
		return ComObject.Of<BlobObject>(handle).Release();
	}
}

/// <summary>
/// ID3D10Include (ID3DInclude): the caller of D3DCompile implements it, by deriving from
/// IncludeObject; the compiler opens each #include through it and closes what it opened.
/// </summary>
public unsafe struct ID3D10Include
{
	IntPtr handle;

	public int Open(int includeType, sbyte* fileName, void* parentData, void** data, uint* bytes)
	{
		return ComObject.Of<IncludeObject>(handle).Open(includeType, fileName, parentData, data, bytes);
	}

	public int Close(void* data)
	{
		return ComObject.Of<IncludeObject>(handle).Close(data);
	}
}

/// <summary>What an include handler implements: Open hands out an included file's text, Close frees it.</summary>
public abstract unsafe class IncludeObject : ComObject
{
	public abstract int Open(int includeType, sbyte* fileName, void* parentData, void** data, uint* bytes);

	public abstract int Close(void* data);
}

// Effects 11 and the D3DX11 compute primitives: only declared (no called member needs them).
public struct ID3DX11Effect { IntPtr handle; }
public struct ID3DX11EffectBlendVariable { IntPtr handle; }
public struct ID3DX11EffectClassInstanceVariable { IntPtr handle; }
public struct ID3DX11EffectConstantBuffer { IntPtr handle; }
public struct ID3DX11EffectDepthStencilVariable { IntPtr handle; }
public struct ID3DX11EffectDepthStencilViewVariable { IntPtr handle; }
public struct ID3DX11EffectGroup { IntPtr handle; }
public struct ID3DX11EffectInterfaceVariable { IntPtr handle; }
public struct ID3DX11EffectMatrixVariable { IntPtr handle; }
public struct ID3DX11EffectPass { IntPtr handle; }
public struct ID3DX11EffectRasterizerVariable { IntPtr handle; }
public struct ID3DX11EffectRenderTargetViewVariable { IntPtr handle; }
public struct ID3DX11EffectSamplerVariable { IntPtr handle; }
public struct ID3DX11EffectScalarVariable { IntPtr handle; }
public struct ID3DX11EffectShaderResourceVariable { IntPtr handle; }
public struct ID3DX11EffectShaderVariable { IntPtr handle; }
public struct ID3DX11EffectStringVariable { IntPtr handle; }
public struct ID3DX11EffectTechnique { IntPtr handle; }
public struct ID3DX11EffectType { IntPtr handle; }
public struct ID3DX11EffectUnorderedAccessViewVariable { IntPtr handle; }
public struct ID3DX11EffectVariable { IntPtr handle; }
public struct ID3DX11EffectVectorVariable { IntPtr handle; }
public struct ID3DX11FFT { IntPtr handle; }
public struct ID3DX11Scan { IntPtr handle; }
public struct ID3DX11SegmentedScan { IntPtr handle; }
