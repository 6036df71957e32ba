/*
 * Declares managed counterparts of Direct3D 11 structs used to configure pipeline state (blend,
 * depth-stencil, rasterizer, sampler, input layout, stream output) and to receive counter, feature
 * and query results. Most types are plain private or internal fields exposed through get/set
 * properties, with no validation or defaults. The exception is InputElementDescription, which also
 * has a constructor. None declares a StructLayout attribute, so C# gives these structs sequential
 * layout: field order inside each struct is the order passed to native code, and reordering fields
 * changes what native code reads. Fixed-size arrays are embedded inline with fixed element counts.
 */
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11.Resource11;

namespace ManagedDirectX.Direct3D11
{
	/// <summary>
	/// Holds two global blend switches followed by the per-render-target blend entries, stored
	/// inline in the struct.
	/// </summary>
	public struct BlendDescription
	{
		internal bool alphaToCoverageEnable;
		internal bool independentBlendEnable;
		/// <summary>
		/// ByValArray embeds exactly eight entries in the struct, so the array assigned through
		/// RenderTarget should have eight elements. The marshaller rejects an embedded array
		/// shorter than SizeConst.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8, ArraySubType = UnmanagedType.Struct)]
		internal Resource11.RenderTargetBlendDescription[] renderTarget;

		public bool AlphaToCoverageEnable { [return: MarshalAs(UnmanagedType.U1)] get { return alphaToCoverageEnable; } [param: MarshalAs(UnmanagedType.U1)] set { alphaToCoverageEnable = value; } }
		/// <summary>
		/// When this is false, Direct3D uses only RenderTarget[0] for every bound target; when
		/// true, each of the eight entries applies to its own target.
		/// </summary>
		public bool IndependentBlendEnable { [return: MarshalAs(UnmanagedType.U1)] get { return independentBlendEnable; } [param: MarshalAs(UnmanagedType.U1)] set { independentBlendEnable = value; } }
		public Resource11.RenderTargetBlendDescription[] RenderTarget { get { return renderTarget; } set { renderTarget = value; } }
	};

	/// <summary>
	/// Holds unsigned box bounds, with the three minimum edges first and the three maximum edges
	/// after. In Direct3D 11 right, bottom and back are exclusive, so left 0 and right 4 span four
	/// texels.
	/// </summary>
	public struct Box
	{
		uint left;
		uint top;
		uint front;
		uint right;
		uint bottom;
		uint back;

		public uint Left { get { return left; } set { left = value; } }
		public uint Top { get { return top; } set { top = value; } }
		public uint Front { get { return front; } set { front = value; } }
		public uint Right { get { return right; } set { right = value; } }
		public uint Bottom { get { return bottom; } set { bottom = value; } }
		public uint Back { get { return back; } set { back = value; } }
	}

	public struct CounterDescription
	{
		CounterFlag counter;
 		uint miscFlags;

		public CounterFlag Counter { get { return counter; } set { counter = value; } }
		public uint MiscFlags { get { return miscFlags; } set { miscFlags = value; } }
	};

	/// <summary>
	/// Carries results reported back about device counters, not input; the setters simply let the
	/// struct be filled field by field.
	/// </summary>
	public struct CounterInformation
	{
		CounterFlag lastDeviceDependentCounter;
		int numSimultaneousCounters;
		byte numDetectableParallelUnits;

		public CounterFlag LastDeviceDependentCounter { get { return lastDeviceDependentCounter; } set { lastDeviceDependentCounter = value; } }
		public int NumSimultaneousCounters { get { return numSimultaneousCounters; } set { numSimultaneousCounters = value; } }
		public byte NumDetectableParallelUnits { get { return numDetectableParallelUnits; } set { numDetectableParallelUnits = value; } }
	}

	/// <summary>
	/// Describes stencil behaviour for one triangle facing; DepthStencilDescription embeds two of
	/// these, one for front faces and one for back faces.
	/// </summary>
	public struct DepthStencilOperationDescription
	{
		StencilOperation stencilFailOperation;
		StencilOperation stencilDepthFailOperation;
		StencilOperation stencilPassOperation;
		ComparisonFunction stencilFunction;

		public StencilOperation StencilFailOperation { get { return stencilFailOperation; } set { stencilFailOperation = value; } }
		public StencilOperation StencilDepthFailOperation { get { return stencilDepthFailOperation; } set { stencilDepthFailOperation = value; } }
		public StencilOperation StencilPassOperation { get { return stencilPassOperation; } set { stencilPassOperation = value; } }
		public ComparisonFunction StencilFunction { get { return stencilFunction; } set { stencilFunction = value; } }
	};

	public struct FeatureDataD3D10XHardwareOptions
	{
		bool computeShadersPlusRawAndStructuredBuffersViaShader4x;

		public bool ComputeShadersPlusRawAndStructuredBuffersViaShader4x { [return: MarshalAs(UnmanagedType.U1)] get { return computeShadersPlusRawAndStructuredBuffersViaShader4x; } [param: MarshalAs(UnmanagedType.U1)] set { computeShadersPlusRawAndStructuredBuffersViaShader4x = value; } }
	}

	public struct FeatureDataDoubles
	{
		bool doublePrecisionFloatShaderOps;

		public bool DoublePrecisionFloatShaderOps { [return: MarshalAs(UnmanagedType.U1)] get { return doublePrecisionFloatShaderOps; } [param: MarshalAs(UnmanagedType.U1)] set { doublePrecisionFloatShaderOps = value; } }
	}

	/// <summary>
	/// Pairs an input format with the support flags reported for it; the input field comes before
	/// the output field in the sequential layout.
	/// </summary>
	public struct FeatureDataFormatSupport
	{
		Format inFormat;
		FormatSupport outFormatSupport;

		public FormatSupport OutFormatSupport { get { return outFormatSupport; } set { outFormatSupport = value; } }
	}

	public struct FeatureDataFormatSupport2
	{
		Format inFormat;
		FormatSupport2 outFormatSupport2;

		public FormatSupport2 OutFormatSupport2 { get { return outFormatSupport2; } set { outFormatSupport2 = value; } }
	}

	public struct FeatureDataThreading
	{
        bool driverConcurrentCreates;
        bool driverCommandLists;

        public bool DriverConcurrentCreates { [return: MarshalAs(UnmanagedType.U1)] get { return driverConcurrentCreates; } [param: MarshalAs(UnmanagedType.U1)] set { driverConcurrentCreates = value; } }
        public bool DriverCommandLists { [return: MarshalAs(UnmanagedType.U1)] get { return driverCommandLists; } [param: MarshalAs(UnmanagedType.U1)] set { driverCommandLists = value; } }
	}

	/// <summary>
	/// The two face descriptions are stored by value, so FrontFace and BackFace return copies. To
	/// change one field, read the face, modify the copy and assign it back; otherwise the change is
	/// lost.
	/// </summary>
	public struct DepthStencilDescription
	{
		bool depthEnable;
		DepthWriteMask depthWriteMask;
		ComparisonFunction depthFunction;
		bool stencilEnable;
		/// <summary>
		/// Bit masks applied to stencil values on read and on write; 0xFF keeps all eight bits,
		/// while 0x0F limits the test or write to the low four bits.
		/// </summary>
		byte stencilReadMask;
		byte stencilWriteMask;
		DepthStencilOperationDescription frontFace;
		DepthStencilOperationDescription backFace;

		public bool DepthEnable { [return: MarshalAs(UnmanagedType.U1)] get { return depthEnable; } [param: MarshalAs(UnmanagedType.U1)] set { depthEnable = value; } }
		public DepthWriteMask DepthWriteMask { get { return depthWriteMask; } set { depthWriteMask = value; } }
		public ComparisonFunction DepthFunction { get { return depthFunction; } set { depthFunction = value; } }
		public bool StencilEnable { [return: MarshalAs(UnmanagedType.U1)] get { return stencilEnable; } [param: MarshalAs(UnmanagedType.U1)] set { stencilEnable = value; } }
		public byte StencilReadMask { get { return stencilReadMask; } set { stencilReadMask = value; } }
		public byte StencilWriteMask { get { return stencilWriteMask; } set { stencilWriteMask = value; } }
		public DepthStencilOperationDescription FrontFace { get { return frontFace; } set { frontFace = value; } }
		public DepthStencilOperationDescription BackFace { get { return backFace; } set { backFace = value; } }
	};

	public partial struct InputElementDescription
	{
        string semanticName;
		int semanticIndex;
		Format format;
		int inputSlot;
		int alignedByteOffset;
        InputClassification inputSlotClass;
		int instanceDataStepRate;

        public string SemanticName { get { return semanticName; } [param: MarshalAs(UnmanagedType.LPStr)] set { semanticName = value; } }
		public int SemanticIndex { get { return semanticIndex; } set { semanticIndex = value; } }
		public int InputSlot { get { return inputSlot; } set { inputSlot = value; } }
		public int AlignedByteOffset { get { return alignedByteOffset; } set { alignedByteOffset = value; } }
        public InputClassification InputSlotClass { get { return inputSlotClass; } set { inputSlotClass = value; } }
		public int InstanceDataStepRate { get { return instanceDataStepRate; } set { instanceDataStepRate = value; } }

        /// <summary>
        /// Chains to this() so that every field starts zeroed before the property setters run. A
        /// struct constructor cannot call instance members until all of its fields are definitely
        /// assigned.
        /// </summary>
        public InputElementDescription(string semanticName,
		                               int semanticIndex,
		                               Format format,
		                               int inputSlot, 
		                               int alignedByteOffset,
                                       InputClassification inputSlotClass, 
		                               int instanceDataStepRate) : this()
		{
			SemanticName = semanticName;
			SemanticIndex = semanticIndex;
			Format = format;
            InputSlot = inputSlot;
			AlignedByteOffset = alignedByteOffset;
            InputSlotClass = inputSlotClass;
			InstanceDataStepRate = instanceDataStepRate;
		}
	}

	/// <summary>
	/// Counters follow the native order, with the hull, domain and compute shader counts placed
	/// last after the pixel shader count.
	/// </summary>
	public struct QueryDataPipelineStatistics
	{
		/// <summary>
		/// Eleven 64-bit counters packed back to back, so the struct occupies 88 bytes with no
		/// padding between them.
		/// </summary>
		ulong iAVertices;
		ulong iAPrimitives;
		ulong vSInvocations;
		ulong gSInvocations;
		ulong gSPrimitives;
		ulong cInvocations;
		ulong cPrimitives;
		ulong pSInvocations;
		ulong hSInvocations;
		ulong dSInvocations;
		ulong cSInvocations;

		public ulong IAVertices { get { return iAVertices; } set { iAVertices = value; } }
		public ulong IAPrimitives { get { return iAPrimitives; } set { iAPrimitives = value; } }
		public ulong VSInvocations { get { return vSInvocations; } set { vSInvocations = value; } }
		public ulong GSInvocations { get { return gSInvocations; } set { gSInvocations = value; } }
		public ulong GSPrimitives { get { return gSPrimitives; } set { gSPrimitives = value; } }
		public ulong CInvocations { get { return cInvocations; } set { cInvocations = value; } }
		public ulong CPrimitives { get { return cPrimitives; } set { cPrimitives = value; } }
		public ulong PSInvocations { get { return pSInvocations; } set { pSInvocations = value; } }
		public ulong HSInvocations { get { return hSInvocations; } set { hSInvocations = value; } }
		public ulong DSInvocations { get { return dSInvocations; } set { dSInvocations = value; } }
		public ulong CSInvocations { get { return cSInvocations; } set { cSInvocations = value; } }
	}

	public struct QueryDataStreamOutputStatistics
	{
		/// <summary>
		/// If primitivesStorageNeeded exceeds numPrimitivesWritten, the stream output buffer ran
		/// out of room. For example, 100 written against 120 needed means 20 primitives were
		/// dropped.
		/// </summary>
		ulong numPrimitivesWritten;
		ulong primitivesStorageNeeded;

		public ulong NumPrimitivesWritten { get { return numPrimitivesWritten; } set { numPrimitivesWritten = value; } }
		public ulong PrimitivesStorageNeeded { get { return primitivesStorageNeeded; } set { primitivesStorageNeeded = value; } }
	}

	public struct QueryDataTimeStampDisJoint
	{
		/// <summary>
		/// Ticks per second for timestamp queries: a timestamp difference of 2,000,000 at a
		/// frequency of 1,000,000 is two seconds.
		/// </summary>
		ulong frequency;
		/// <summary>
		/// When true, the timestamps taken during the interval cannot be compared, for example
		/// because the clock frequency changed, and should be discarded.
		/// </summary>
		bool disjoint;

		public ulong Frequency { get { return frequency; } set { frequency = value; } }
		public bool Disjoint { [return: MarshalAs(UnmanagedType.U1)] get { return disjoint; } [param: MarshalAs(UnmanagedType.U1)] set { disjoint = value; } }
	}

	public struct QueryDescription
	{
		QueryFlag query;
		uint miscFlags;

		public QueryFlag Query { get { return query; } set { query = value; } }
		public uint MiscFlags { get { return miscFlags; } set { miscFlags = value; } }
	}

	/// <summary>
	/// Holds fixed-function rasterizer settings; the three depth bias fields work together, with
	/// depthBiasClamp limiting the combined constant and slope-scaled offset.
	/// </summary>
	public struct RasterizerDescription
	{
		FillMode fillMode;
		CullMode cullMode;
		bool frontCounterClockwise;
		int depthBias;
		float depthBiasClamp;
		float slopeScaledDepthBias;
		bool depthClipEnable;
		bool scissorEnable;
		bool multisampleEnable;
		bool antialiasedLineEnable;
		
		public FillMode FillMode { get { return fillMode; } set { fillMode = value; } }
		public CullMode CullMode { get { return cullMode; } set { cullMode = value; } }
		public bool FrontCounterClockwise { [return: MarshalAs(UnmanagedType.U1)] get { return frontCounterClockwise; } [param: MarshalAs(UnmanagedType.U1)] set { frontCounterClockwise = value; } }
		public int DepthBias { get { return depthBias; } set { depthBias = value; } }
		public float DepthBiasClamp { get { return depthBiasClamp; } set { depthBiasClamp = value; } }
		public float SlopeScaledDepthBias { get { return slopeScaledDepthBias; } set { slopeScaledDepthBias = value; } }
		public bool DepthClipEnable { [return: MarshalAs(UnmanagedType.U1)] get { return depthClipEnable; } [param: MarshalAs(UnmanagedType.U1)] set { depthClipEnable = value; } }
		public bool ScissorEnable { [return: MarshalAs(UnmanagedType.U1)] get { return scissorEnable; } [param: MarshalAs(UnmanagedType.U1)] set { scissorEnable = value; } }
		public bool MultisampleEnable { [return: MarshalAs(UnmanagedType.U1)] get { return multisampleEnable; } [param: MarshalAs(UnmanagedType.U1)] set { multisampleEnable = value; } }
		public bool AntialiasedLineEnable { [return: MarshalAs(UnmanagedType.U1)] get { return antialiasedLineEnable; } [param: MarshalAs(UnmanagedType.U1)] set { antialiasedLineEnable = value; } }		
	}

	/// <summary>
	/// Holds signed integer edges, unlike Box's unsigned ones. Width is right minus left, so left
	/// 10 and right 30 give 20 pixels.
	/// </summary>
	public struct Rect11
	{
		int left;
		int top;
		int right;
		int bottom;

		public int Left { get { return left; } set { left = value; } }
		public int Top { get { return top; } set { top = value; } }
		public int Right { get { return right; } set { right = value; } }
		public int Bottom { get { return bottom; } set { bottom = value; } }
	}

	/// <summary>
	/// The fields are internal so code in the assembly can read them directly, while the properties
	/// serve outside callers.
	/// </summary>
	public struct SamplerDescription
	{
		internal Filter filter;
		internal TextureAddressMode addressU;
		internal TextureAddressMode addressV;
		internal TextureAddressMode addressW;
		internal float mipLODBias;
		internal int maxAnisotropy;
		internal ComparisonFunction comparisonFunction;
		/// <summary>
		/// Embedded inline as four floats in red, green, blue, alpha order, used when an address
		/// mode samples outside the texture. An array of a different length does not match
		/// SizeConst.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.R4)]
		internal float[] borderColor;
		/// <summary>
		/// Together with maxLOD this clamps the mip range; minLOD 0 and maxLOD 3 restrict sampling
		/// to mip levels 0 through 3.
		/// </summary>
		internal float minLOD;
		internal float maxLOD;

		public Filter Filter { get { return filter; } set { filter = value; } }
		public TextureAddressMode AddressU { get { return addressU; } set { addressU = value; } }
		public TextureAddressMode AddressV { get { return addressV; } set { addressV = value; } }
		public TextureAddressMode AddressW { get { return addressW; } set { addressW = value; } }
		public float MipLODBias { get { return mipLODBias; } set { mipLODBias = value; } }
		public int MaxAnisotropy { get { return maxAnisotropy; } set { maxAnisotropy = value; } }
		public ComparisonFunction ComparisonFunction { get { return comparisonFunction; } set { comparisonFunction = value; } }
		public float[] BorderColor { get { return borderColor; } set { borderColor = value; } }
		public float MinLOD { get { return minLOD; } set { minLOD = value; } }
		public float MaxLOD { get { return maxLOD; } set { maxLOD = value; } }
	};

	/// <summary>
	/// Describes one element written to a stream output buffer. componentCount components are taken
	/// starting at startComponent, so start 1 with count 2 writes the y and z components, and
	/// outputSlot selects the target buffer slot.
	/// </summary>
	public struct StreamOutputDeclarationEntry
	{
		int stream;
		string semanticName;
		int semanticIndex;
		byte startComponent;
		byte componentCount;
		byte outputSlot;

		public int Stream { get { return stream; } set { stream = value; } }
		public string SemanticName { get { return semanticName; } [param: MarshalAs(UnmanagedType.LPStr)] set { semanticName = value; } }
		public int SemanticIndex { get { return semanticIndex; } set { semanticIndex = value; } }
		public byte StartComponent { get { return startComponent; } set { startComponent = value; } }
		public byte ComponentCount { get { return componentCount; } set { componentCount = value; } }
		public byte OutputSlot { get { return outputSlot; } set { outputSlot = value; } }
	}
}
