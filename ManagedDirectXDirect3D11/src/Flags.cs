using System;

namespace ManagedDirectX.Direct3D11
{
    /// <summary>
    /// Blend
    /// </summary>
    public enum Blend       //    D3D11_BLEND    
    {
        /// <summary>
        /// These values are cast straight to the native blend enumeration, so each number must
        /// match it. Members are listed out of order, and 12 and 13 are not defined.
        /// </summary>
        InvSource1Alpha	= 19,
        Source1Alpha = 18,
        InvSource1Color	= 17,
        Source1Color = 16,
        InvBlendFactor = 15,
        SourceAlphaSat = 11,
        InvDestinationColor = 10,
        DestinationColor = 9,
        InvDestinationAlpha = 8,
        DestinationAlpha  = 7,
        InvSourceAlpha = 6,
        SourceAlpha = 5,
        InvSourceColor = 4,
        SourceColor	= 3,
        One	= 2,
        Zero = 1,
        /// <summary>
        /// Listed last but placed at 14, between SourceAlphaSat at 11 and InvBlendFactor at 15.
        /// </summary>
        BlendFactor = 14,       
    }

    /// <summary>
    /// Blend Operation
    /// </summary>
    public enum BlendOperation  //    D3D11_BLEND_OP    
    {
        /// <summary>
        /// The numbering starts at 1, so a default zero value is not a valid operation.
        /// </summary>
        Max = 5,
        Min = 4,
        Rev_Subtract = 3,
        Subtract = 2,
        /// <summary>
        /// The result is source + destination. The other members keep the native numbering.
        /// </summary>
        Add = 1, // source + dest
    }
    
    /// <summary>
    /// Clear flags
    /// </summary>
    [Flags]
    public enum ClearFlag   //    D3D11_CLEAR_FLAG    
    {
        /// <summary>
        /// These are bit flags, so Depth | Stencil = 3 clears both.
        /// </summary>
        Depth = 1,
        Stencil = 2,
    }

    /// <summary>
    /// Color write enable
    /// </summary>
    [Flags]
    public enum ColorWriteEnable  //    D3D11_COLOR_WRITE_ENABLE    
    {
        /// <summary>
        /// One bit per channel. All combines them: 1 | 2 | 4 | 8 = 15.
        /// </summary>
        Alpha = 8,
        Blue = 4,
        Green = 2,
        Red = 1,
        All = (Red | Green | Blue | Alpha),
    }

    /// <summary>
    /// Comparison function
    /// </summary>
    public enum ComparisonFunction  //    D3D11_COMPARISON_FUNC    
    {
        /// <summary>
        /// The numbering starts at 1, so a zero-initialised field is not a valid comparison.
        /// </summary>
        Always = 8,
        Greater_Equal = 7,
        Not_Equal = 6,
        Greater = 5,
        Less_Equal = 4,
        Equal = 3,
        Less = 2,
        Never = 1,
    }

    /// <summary>
    /// Counter flags
    /// </summary>
    [Flags]
    public enum CounterFlag
    {
        /// <summary>
        /// Bit 30, 0x40000000. Device-dependent counters are numbered upward from here.
        /// </summary>
        DeviceDependent0 = 0x40000000,
    }

    /// <summary>
    /// Counter types
    /// </summary>
    public enum CounterType    
    {
        /// <summary>
        /// Float32 is 0 and is the default for this type. The other sizes are out of order but keep
        /// their native values.
        /// </summary>
        Float32 = 0,
        UInt64 = 3,
        UInt32 = 2,
        UInt16 = 1,
    }

    /// <summary>
    /// Create device flags
    /// </summary>
    [Flags]
    public enum CreateDeviceFlag    
    {
        /// <summary>
        /// Each member is a separate bit and can be OR-ed with the others. The value 16 is not
        /// defined here.
        /// </summary>
        BGRASupport = 32,
        PreventInternalThreadingOptimizations	= 8,
        SwitchToRef	= 4,
        SingleThreaded = 1,
        Debug = 2,
    }

    /// <summary>
    /// Cull mode
    /// </summary>
    public enum CullMode 
    {
        /// <summary>
        /// Starts at 1, so a zero-initialised field is not a valid cull mode.
        /// </summary>
        Back = 3,
        Front = 2,
        None = 1,
    }

    /// <summary>
    /// Depth write mask
    /// </summary>
    public enum DepthWriteMask
    {
        /// <summary>
        /// Only these two values are accepted. The mask is not a bit set.
        /// </summary>
        Zero = 0,
        All = 1,
    }

    /// <summary>
    /// Device context type
    /// </summary>
    public enum DeviceContextType
    {
        /// <summary>
        /// Immediate is 0, so a default value means the immediate context.
        /// </summary>
        Deferred = 1,
        Immediate = 0,
    }

    /// <summary>
    /// Driver types-
    /// One way in which the API deviates from the principle of “specify, not dictate, capabilities,” is that it requires an application to specify the driver type 
    /// when creating a device object (i.e. specifying the method by which the application’s rendering commands are processed). Most applications should use 
    /// hardware drivers, since this gives their user the best experience. Hardware is faster than software at rendering 3D graphics. Additionally, since more 
    /// hardware than software drivers will be distributed, software driver fidelity and maintenance isn’t critical to an application that is using a hardware 
    /// driver type. A hardware driver is a driver that is implemented using some combination of hardware and software.     
    /// </summary>
    public enum DriverType
    {
        /// <summary>
        /// Warp driver
        /// </summary>
        Warp = 5,

        /// <summary>
        /// Reference driver
        /// </summary>
        Reference = 2,
        
        /// <summary>
        /// Hardware driver
        /// </summary>
        Hardware = 1,

        /// <summary>
        /// Unknown
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Software driver
        /// </summary>
        Software = 4,

        /// <summary>
        /// Null driver
        /// </summary>
        Null = 3,
    }

    /// <summary>
    /// Feature (This is used to query for context-specific support through CheckFeatureSupport.)
    /// </summary>
    [Flags]
    public enum Feature
    {
        /// <summary>
        /// These are sequential numbers, not bits, despite the Flags attribute. Do not combine
        /// them.
        /// </summary>
        D3d10XHardwareOptions = 4,
        FormatSupport2 = 3,
        FormatSupport = 2,
        Doubles = 1,

        /// <summary>
        /// Threading
        /// </summary>
        Threading = 0,
    }

    /// <summary>
    /// Feature level
    /// </summary>
    public enum FeatureLevel  
    {
        /// <summary>
        /// The major version is in the high byte and the minor in the next. For example, 0xa100 is
        /// 10.1 and 0xb000 is 11.0.
        /// </summary>
        Level_11 = 0xb000,
        Level_10_1 = 0xa100,
        Level_10 = 0xa000,
        Level_9_3 = 0x9300,
        Level_9_2 = 0x9200,
        Level_9_1 = 0x9100,
    }

    /// <summary>
    /// Fill mode
    /// </summary>
    public enum FillMode 
    {
        /// <summary>
        /// Starts at 2, so both 0 and 1 are outside this enumeration.
        /// </summary>
        Solid = 3,
        Wireframe = 2,
    }

    /// <summary>
    /// Filter- Sampling is the process of obtaining texture data at a particular location in the texture. 
    /// Filtering is the process of how that value is computed. 
    /// There are three types of filtering- magnification, minification, and mip-level sampling.
    /// </summary>
    //If it’s point sampling, no additional filtering needs to be done. 
    //However, if it’s linear sampling, four texels are blended together, based on how close they are to the actual point being sampled for color information.  
    //There are two additional lower-level sampling methods — anisotropic and comparison filters — that neither use or do not use point or linear sampling. 
    //Instead, anisotropic sampling uses a more complex calculation that produces more accurate sampling, 
    //and comparison filters use point sampling with an additional comparison step.
    public enum Filter
    {
        /// <summary>
        /// The 0x80 bit marks comparison filters. Each comparison value is its base filter plus
        /// 0x80, for example 0x15 + 0x80 = 0x95.
        /// </summary>
        ComparisonAnisotropic = 0x000000d5,
        ComparisonMinMagMipLinear = 0x00000095,
        ComparisonMinMagLinearMipPoint = 0x00000094,
        ComparisonMinLinearMagPointMipLinear	= 0x00000091,
        ComparisonMinLinearMagMipPoint	= 0x00000090,
        ComparisonMinPointMagMipLinear = 0x00000085,
        ComparisonMinPointMagLinearMipPoint = 0x00000084,
        ComparisonMinMagPointMipLinear = 0x00000081,
        ComparisonMinMagMipPoint = 0x00000080,
        /// <summary>
        /// 0x55 sets the linear bits and the anisotropic bits together, so only this exact value
        /// means anisotropic.
        /// </summary>
        Anisotropic = 0x00000055,
        MinMagMipLinear = 0x00000015,
        MinMagLinearMipPoint = 0x00000014,
        MinLinearMagPointMipLinear = 0x00000011,
        /// <summary>
        /// The 0x10 bit selects linear minification, 0x04 linear magnification and 0x01 linear mip.
        /// For example, 0x10 + 0x01 = 0x11.
        /// </summary>
        MinLinearMagMipPoint = 0x00000010,
        MinPointMagMipLinear = 0x00000005,
        MinPointMagLinearMipPoint = 0x00000004,
        MinMagPointMipLinear = 0x00000001,
        MinMagMipPoint = 0x00000000,
    }

    /// <summary>
    /// Filter type
    /// </summary>
    public enum FilterType  //   D3D11_FILTER_TYPE    
    {
        /// <summary>
        /// Point is 0, so a default filter type means point filtering.
        /// </summary>
        Linear = 0x1,
        Point = 0x0
    }

    /// <summary>
    /// Format support
    /// </summary>
    [Flags]
    public enum FormatSupport    
    {
        /// <summary>
        /// Each capability is a separate bit. A support query returns an OR of these values.
        /// </summary>
        ShaderGatherComparison = 0x4000000,
        TypedUnorderedAccessView = 0x2000000,
        BackBufferCast = 0x1000000,
        ShaderGather = 0x800000,
        MultisampleLoad = 0x400000,
        MultisampleRendertarget = 0x200000,
        CastWithinBitLayout = 0x100000,
        Display = 0x80000,
        MultisampleResolve = 0x40000,
        CpuLockable = 0x20000,
        DepthStencil = 0x10000,
        Blendable = 0x8000,
        RenderTarget = 0x4000,
        MipAutogen = 0x2000,
        Mip = 0x1000,
        ShaderSampleMonoText = 0x800,
        ShaderSampleComparison = 0x400,
        ShaderSample = 0x200,
        ShaderLoad = 0x100,
        Texturecube = 0x80,
        Texture3d = 0x40,
        Texture2d = 0x20,
        Texture1d = 0x10,
        SoBuffer = 0x8,
        IaIndexBuffer = 0x4,
        IaVertexBuffer = 0x2,
        Buffer = 0x1
    }

    /// <summary>
    /// Format support 2
    /// </summary>
    [Flags]
    public enum FormatSupport2	//    D3D11_FORMAT_SUPPORT2    
    {
        /// <summary>
        /// The bits are listed out of order but stay distinct powers of two from 0x1 to 0x80.
        /// </summary>
        UavAtomicCompareStoreOrCompareExchange = 0x4,
        UavAtomicBitwiseOps = 0x2,
        UavAtomicAdd = 0x1,
        UavTypedStore = 0x80,
        UavTypedLoad = 0x40,
        UavAtomicUnsignedMinOrMax = 0x20,
        UavAtomicSignedMinOrMax = 0x10,
        UavAtomicExchange = 0x8
    }

    /// <summary>
    /// Input classification
    /// </summary>
    public enum InputClassification
    {
        /// <summary>
        /// VertexData is 0, which is the default classification.
        /// </summary>
        InstanceData = 1,
        VertexData = 0
    }

    /// <summary>
    /// Primitive
    /// </summary>
    public enum Primitive    
    {
        Line = 2,
        Point = 1,
        /// <summary>
        /// Patch primitives use 7 + control point count. For example, 32 points gives 39. The
        /// numbers 4 and 5 are not defined.
        /// </summary>
        P32ControlPointPatch = 39,
        P31ControlPointPatch = 38,
        P30ControlPointPatch = 37,
        P29ControlPointPatch = 36,
        P28ControlPointPatch = 35,
        P27ControlPointPatch = 34,
        P26ControlPointPatch = 33,
        P25ControlPointPatch = 32,
        P24ControlPointPatch = 31,
        P23ControlPointPatch = 30,
        P22ControlPointPatch = 29,
        P21ControlPointPatch = 28,
        P20ControlPointPatch = 27,
        P19ControlPointPatch = 26,
        P18ControlPointPatch = 25,
        P17ControlPointPatch = 24,
        P16ControlPointPatch = 23,
        P15ControlPointPatch = 22,
        P14ControlPointPatch = 21,
        P13ControlPointPatch = 20,
        P12ControlPointPatch = 19,
        P11ControlPointPatch = 18,
        P10ControlPointPatch = 17,
        P9ControlPointPatch = 16,
        P8ControlPointPatch = 15,
        P7ControlPointPatch = 14,
        P6ControlPointPatch = 13,
        P5ControlPointPatch = 12,
        P4ControlPointPatch = 11,
        P3ControlPointPatch = 10,
        P2ControlPointPatch = 9,
        P1ControlPointPatch = 8,
        /// <summary>
        /// There is a gap at 4 and 5 between Triangle at 3 and LineAdj at 6.
        /// </summary>
        TriangleAdj = 7,
        LineAdj = 6,
        Triangle = 3,
        Undefined = 0
    }

    /// <summary>
    /// Primitive topology
    /// </summary>
    public enum PrimitiveTopology    
    {
        /// <summary>
        /// Patch topologies use 32 + control point count. For example, 32 points gives 64.
        /// </summary>
        PatchList_32ControlPoints	= 64,
        PatchList_31ControlPoints	= 63,
        PatchList_30ControlPoints	= 62,
        PatchList_29ControlPoints	= 61,
        PatchList_28ControlPoints	= 60,
        PatchList_27ControlPoints	= 59,
        PatchList_26ControlPoints	= 58,
        PatchList_25ControlPoints	= 57,
        PatchList_24ControlPoints	= 56,
        PatchList_23ControlPoints	= 55,
        PatchList_22ControlPoints	= 54,
        PatchList_21ControlPoints	= 53,
        PatchList_20ControlPoints	= 52,
        PatchList_19ControlPoints	= 51,
        PatchList_18ControlPoints	= 50,
        PatchList_17ControlPoints	= 49,
        PatchList_16ControlPoints	= 48,
        PatchList_15ControlPoints	= 47,
        PatchList_14ControlPoints	= 46,
        PatchList_13ControlPoints	= 45,
        PatchList_12ControlPoints	= 44,
        PatchList_11ControlPoints	= 43,
        PatchList_10ControlPoints	= 42,
        PatchList_09ControlPoints	= 41,
        PatchList_08ControlPoints	= 40,
        PatchList_07ControlPoints	= 39,
        PatchList_06ControlPoints	= 38,
        PatchList_05ControlPoints	= 37,
        PatchList_04ControlPoints	= 36,
        PatchList_03ControlPoints	= 35,
        PatchList_02ControlPoints	= 34,
        PatchList_01ControlPoints	= 33,
        /// <summary>
        /// The adjacency variants are the base topology plus 8. For example, TriangleStrip 5 plus 8
        /// gives 13.
        /// </summary>
        TriangleStripAdjacency = 13,
        TriangleListAdjacency = 12,
        LinestripAdjacency = 11,
        LinelistAdjacency = 10,
        TriangleStrip = 5,
        TriangleList = 4,
        LineStrip = 3,
        LineList = 2,
        PointList = 1,
        Undefined = 0,
    }

    /// <summary>
    /// Query flags
    /// </summary>
    [Flags]
    public enum QueryFlag    
    {
        /// <summary>
        /// These are sequential query kinds, not bits, despite the Flags attribute. Combining them
        /// gives a different kind.
        /// </summary>
        TimeStamp = 2,
        /// <summary>
        /// Event is 0, so a default value creates an event query.
        /// </summary>
        Event = 0,
        /// <summary>
        /// The per-stream values alternate: statistics is even and overflow predicate is odd, from
        /// 8 to 15.
        /// </summary>
        OverflowPredicateStream3 = 15,
        StatisticsStream3 = 14,
        OverflowPredicateStream2 = 13,
        StatisticsStream2 = 12,
        OverflowPredicateStream1 = 11,
        StatisticsStream1 = 10,
        OverflowPredicateStream0 = 9,
        StatisticsStream0 = 8,
        SOOverflowPredicate = 7,
        SOStatistics = 6,
        OcclusionPredicate = 5,
        PipelineStatistics = 4,
        TimestampDisJoint = 3,
        Occlusion = 1
    }

    /// <summary>
    /// Query misc flags
    /// </summary>
    [Flags]
    public enum QueryMiscFlag    
    {
        /// <summary>
        /// Only the low bit is used. None gives an ordinary query with no predicate hint.
        /// </summary>
        None = 0x0,
        PredicateHint = 0x1,
    }

    /// <summary>
    /// Raise flags
    /// </summary>
    [Flags]
    public enum RaiseFlag
    {
        /// <summary>
        /// Zero is None, so a default value raises nothing.
        /// </summary>
        None = 0,
        DriverInternalError = 1,
    }

    /// <summary>
    /// Stencil operation
    /// </summary>
    [Flags]
    public enum StencilOperation
    {
        /// <summary>
        /// These are sequential operations, not bits, despite the Flags attribute. Combining them
        /// gives a different operation.
        /// </summary>
        Zero = 2,
        Decrease = 8,
        Increase = 7,
        Invert = 6,
        DecrSaturate = 5,
        IncrementSaturate = 4,
        Replace = 3,
        /// <summary>
        /// Starts at 1, so a zero-initialised field is not a valid stencil operation.
        /// </summary>
        Keep = 1,
    }

    /// <summary>
    /// Texture address mode
    /// </summary>
    public enum TextureAddressMode	
    {
        /// <summary>
        /// Starts at 1, so zero is not a valid address mode.
        /// </summary>
        MirrorOnce = 5,
        Border = 4,
        Clamp = 3,
        Mirror = 2,
        Wrap = 1,
    }

    /// <summary>
    /// Texture Cube Face
    /// </summary>
    public enum TextureCubeFace
    {
        /// <summary>
        /// Negativemost z slice
        /// </summary>
        NegativeZ = 5,

        /// <summary>
        /// Positivemost z slice
        /// </summary>
        PositiveZ = 4,

        /// <summary>
        /// Negativemost y slice
        /// </summary>
        NegativeY = 3,

        /// <summary>
        /// Positivemost y slice
        /// </summary>
        PositiveY = 2,

        /// <summary>
        /// Negativemost x slice
        /// </summary>
        NegativeX = 1,

        /// <summary>
        /// Positivemost x slice
        /// </summary>
        PositiveX = 0,
    }

    /// <summary>
    /// Flags
    /// </summary>
	[Flags]
	public enum AsynchronousGetDataFlag
	{
		/// <summary>
		/// Do not flush
		/// </summary>
		DoNotFlush = 1,
	}
}
