using System;

namespace ManagedDirectX.Direct3D11.Layer
{
    #region Layer Enums

    /// <summary>Debug flags that can be sent to the debug layer.</summary>
    /// <remarks>The debug interface (ID3D11Debug) exposes three debug flags that can perform additional debug operations every time Direct3D 11 is asked to perform a render operation.
    /// 
    /// These debug flags are not to be used in retail code because they may cause a performance degradation or product failure.</remarks>
    public enum DebugFeature
    {
        /// <summary>Call Flush after every render operation.</summary>
        /// <remarks>Call Flush after every render operation. This causes the command buffer to be submitted to the rendering engine.</remarks>
        FlushPerRenderOperation = 0x1,
        /// <summary>Call ID3D11DeviceContext::Finish after every render operation.</summary>
        FinishPerRenderOperation = 0x2,
        /// <summary>Call IDXGISwapChain::Present after every render operation.</summary>
        PresentPerRenderOperation = 0x4
    }

    /// <summary>Identifies the category of a message.</summary>
    public enum MessageCategory
    {
        /// <summary>A message from application-defined producers</summary>
        ApplicationDefined = 0,
        /// <summary>
        /// Starts the built-in categories right after ApplicationDefined; each value is passed
        /// straight through as the native category code, so renumbering would misfile every
        /// message.
        /// </summary>
        Miscellaneous = 1,
        Initialization = 2,
        CleanUp = 3,
        Compilation = 4,
        StateCreation = 5,
        StateSetting = 6,
        StateGetting = 7,
        ResourceManipulation = 8,
        Execution = 9,
    }

    /// <summary>Describes the type of message that was sent to an information queue at the time of the message's retrieval.</summary>
    public enum MessageID
    {
        /// <summary>
        /// Zero is only a placeholder for a message whose ID is not recognised; every other member
        /// carries the exact code reported by the information queue, so values must never be
        /// renumbered.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Members are listed in descending order within each block rather than by value; the order
        /// has no meaning, only the numeric values do, and each value must stay unique.
        /// </summary>
        GSSetShaderUnbindDeletingObject = 0x00000025,
        VSSetSamplersUnbindDeletingobject = 0x00000024,
        VSSetConstantBuffersUnbindDeletingObject = 0x00000023,
        VSSetShaderresourcesUnbindDeletingObject = 0x00000022,
        VSSetShaderUnbindDeletingObject = 0x00000021,
        IASetIndexBufferUnbindDeletingObject = 0x00000020,
        IASetVertexBuffersUnbindDeletingObject = 0x0000001F,
        IASetInputLayoutUnbindDeletingObject = 0x0000001E,
        /// <summary>
        /// Reported when the debug layer itself runs out of memory while recording a message, so
        /// the message that triggered it may be missing from the queue.
        /// </summary>
        MessageReportingOutOfMemory = 0x0000001D,
        /// <summary>
        /// Corruption codes are usually paired with MessageSeverity.Corruption, and after one of
        /// them is reported later messages from the same device may not be reliable.
        /// </summary>
        CorruptedMultiThreading = 0x0000001C,
        /// <summary>
        /// The numbered CorruptedParameter members run downward by value: CorruptedParameter1 is
        /// 0x0D and CorruptedParameter15 is 0x1B, so parameter n maps to 0x0C + n.
        /// </summary>
        CorruptedParameter15 = 0x0000001B,
        CorruptedParameter14 = 0x0000001A,
        CorruptedParameter13 = 0x00000019,
        CorruptedParameter12 = 0x00000018,
        CorruptedParameter11 = 0x00000017,
        CorruptedParameter10 = 0x00000016,
        CorruptedParameter9 = 0x00000015,
        CorruptedParameter8 = 0x00000014,
        CorruptedParameter7 = 0x00000013,
        CorruptedParameter6 = 0x00000012,
        CorruptedParameter5 = 0x00000011,
        CorruptedParameter4 = 0x00000010,
        CorruptedParameter3 = 0x0000000F,
        CorruptedParameter2 = 0x0000000E,
        CorruptedParameter1 = 0x0000000D,
        /// <summary>
        /// CorruptedThis (0x0C) sits just below CorruptedParameter1 (0x0D), which keeps the
        /// parameter number equal to the value minus 0x0C.
        /// </summary>
        CorruptedThis = 0x0000000C,
        /// <summary>
        /// Used for text that the application places in the queue itself rather than text produced
        /// by the runtime.
        /// </summary>
        StringFromApplication = 0x0000000B,
        /// <summary>
        /// The Hazard codes from 0x01 to 0x0A cover binding a resource for input and output at the
        /// same time on the listed stage.
        /// </summary>
        DeviceSOSetTargetsHazard = 0x0000000A,
        DeviceOMSetRenderTargetsHazard = 0x00000009,
        DevicePSSetConstantBuffersHazard = 0x00000008,
        DevicePSSetShaderResourcesHazard = 0x00000007,
        DeviceGSSetConstantBuffersHazard = 0x00000006,
        DeviceGSSetShaderResourcesHazard = 0x00000005,
        DeviceVSSetConstantBuffersHazard = 0x00000004,
        DeviceVSSetShaderResourcesHazard = 0x00000003,
        DeviceIASetIndexBufferHazard = 0x00000002,
        DeviceIASetVertexBuffersHazard = 0x00000001,
        /// <summary>
        /// This block continues upward from 0xF0 to 0x108; the spelling of these names follows no
        /// single casing rule, so search by value rather than by name.
        /// </summary>
        DeviceIagetvertexbuffersBuffersEmpty = 0x00000108,
        ClearDepthStencilViewInvalid = 0x00000107,
        ClearDepthStencilViewDeNormflush = 0x00000106,
        ClearRenderTargetViewDeNormflush = 0x00000105,
        DeviceRSSetScissorRectsInvalidScissor = 0x00000104,
        DeviceRSSetViewportsInvalidViewport = 0x00000103,
        DevicePSSetSamplersSamplersEmpty = 0x00000102,
        DevicePSSetConstantBuffersBuffersEmpty = 0x00000101,
        PSSetConstantBuffersInvalidBuffer = 0x00000100,
        DevicePSSetShaderResourcesViewsEmpty = 0x000000FF,
        DeviceSOSetTargetsOffsetUnaligned = 0x000000FE,
        SosettargetsInvalidbuffer = 0x000000FD,
        DeviceGssetsamplersSamplersEmpty = 0x000000FC,
        DeviceGssetconstantbuffersBuffersEmpty = 0x000000FB,
        GssetconstantbuffersInvalidbuffer = 0x000000FA,
        DeviceGssetshaderresourcesViewsEmpty = 0x000000F9,
        DeviceVssetsamplersSamplersEmpty = 0x000000F8,
        DeviceVssetconstantbuffersBuffersEmpty = 0x000000F7,
        VssetconstantbuffersInvalidbuffer = 0x000000F6,
        DeviceVssetshaderresourcesViewsEmpty = 0x000000F5,
        DeviceIasetindexbufferOffsetUnaligned = 0x000000F4,
        DeviceIasetindexbufferOffsetTooLarge = 0x000000F3,
        DeviceIasetindexbufferFormatInvalid = 0x000000F2,
        IasetindexbufferInvalidbuffer = 0x000000F1,
        DeviceIasetvertexbuffersBuffersEmpty = 0x000000F0,
        DeviceIasetvertexbuffersOffsetTooLarge = 0x000000EF,
        IasetvertexbuffersInvalidbuffer = 0x000000EE,
        DeviceIasetprimitivetopologyTopologyUndefined = 0x000000ED,
        DeviceIasetprimitivetopologyTopologyUnrecognized = 0x000000EC,
        /// <summary>
        /// The query and predicate creation codes share one range because both objects are created
        /// from the same kind of description.
        /// </summary>
        CreatequeryorpredicateNullDesc = 0x000000EB,
        CreatequeryorpredicateUnexpectedMiscflag = 0x000000EA,
        CreatequeryorpredicateInvalidMiscFlags = 0x000000E9,
        CreatequeryorpredicateInvalidquery = 0x000000E8,
        CreatesamplerstateNullDesc = 0x000000E7,
        CreatesamplerstateToomanyobjects = 0x000000E6,
        CreatesamplerstateInvalidmaxlod = 0x000000E5,
        CreatesamplerstateInvalidminlod = 0x000000E4,
        CreatesamplerstateInvalidcomparisonfunc = 0x000000E3,
        CreatesamplerstateInvalidmaxanisotropy = 0x000000E2,
        CreatesamplerstateInvalidMiplodbias = 0x000000E1,
        CreatesamplerstateInvalidAddressw = 0x000000E0,
        CreatesamplerstateInvalidAddressv = 0x000000DF,
        CreatesamplerstateInvalidAddressu = 0x000000DE,
        CreatesamplerstateInvalidfilter = 0x000000DD,
        CreateblendstateNullDesc = 0x000000DC,
        CreateblendstateToomanyobjects = 0x000000DB,
        CreateblendstateInvalidrendertargetwritemask = 0x000000DA,
        CreateblendstateInvalidblendopalpha = 0x000000D9,
        CreateblendstateInvaliddestblendalpha = 0x000000D8,
        CreateblendstateInvalidsrcblendalpha = 0x000000D7,
        CreateblendstateInvalidblendop = 0x000000D6,
        CreateblendstateInvaliddestblend = 0x000000D5,
        CreateblendstateInvalidsrcblend = 0x000000D4,
        CreateDepthStencilstateNullDesc = 0x000000D3,
        CreateDepthStencilstateToomanyobjects = 0x000000D2,
        CreateDepthStencilstateInvalidbackfaceStencilfunc = 0x000000D1,
        CreateDepthStencilstateInvalidbackfaceStencilpassop = 0x000000D0,
        CreateDepthStencilstateInvalidbackfaceStencilzfailop = 0x000000CF,
        CreateDepthStencilstateInvalidbackfaceStencilfailop = 0x000000CE,
        CreateDepthStencilstateInvalidfrontfaceStencilfunc = 0x000000CD,
        CreateDepthStencilstateInvalidfrontfaceStencilpassop = 0x000000CC,
        CreateDepthStencilstateInvalidfrontfaceStencilzfailop = 0x000000CB,
        CreateDepthStencilstateInvalidfrontfaceStencilfailop = 0x000000CA,
        CreateDepthStencilstateInvalidDepthfunc = 0x000000C9,
        CreateDepthStencilstateInvalidDepthwritemask = 0x000000C8,
        CreaterasterizerstateNullDesc = 0x000000C7,
        CreaterasterizerstateToomanyobjects = 0x000000C6,
        CreaterasterizerstateInvalidslopescaledDepthbias = 0x000000C5,
        CreaterasterizerstateInvalidDepthbiasclamp = 0x000000C4,
        CreaterasterizerstateInvalidcullmode = 0x000000C3,
        CreaterasterizerstateInvalidfillmode = 0x000000C2,
        CreatepixelshaderInvalidshadertype = 0x000000C1,
        CreatepixelshaderInvalidshaderbytecode = 0x000000C0,
        CreatePixelShaderOutOfMemory = 0x000000BF,
        /// <summary>
        /// The geometry-shader-with-stream-output codes run from 0xAB to 0xBE and all concern the
        /// stream output declaration passed with the shader.
        /// </summary>
        CreateGeometryShaderWithStreamOutputMissingOutputSignature = 0x000000BE,
        CreateGeometryShaderWithStreamOutputDeclTooComplex = 0x000000BD,
        CreateGeometryShaderWithStreamOutputCanTHaveOnlyGaps = 0x000000BC,
        CreateGeometryShaderWithStreamOutputMaskMismatch = 0x000000BB,
        CreateGeometryShaderWithStreamOutputMissingSemantic = 0x000000BA,
        CreateGeometryShaderWithStreamOutputInvalidOutputStreamStride = 0x000000B9,
        CreateGeometryShaderWithStreamOutputRepeatedOutput = 0x000000B8,
        CreateGeometryShaderWithStreamOutputInvalidGapDefinition = 0x000000B7,
        CreateGeometryShaderWithStreamOutputInvalidStartComponentAndComponentCount = 0x000000B6,
        CreateGeometryShaderWithStreamOutputInvalidComponentCount = 0x000000B5,
        CreateGeometryShaderWithStreamOutputOnlyOneElementPerSlot = 0x000000B4,
        CreateGeometryShaderWithStreamOutputInvalidOutputSlot = 0x000000B3,
        CreateGeometryShaderWithStreamOutputOutputSlot0Expected = 0x000000B2,
        CreateGeometryShaderWithStreamOutputExpectedDecl = 0x000000B1,
        CreateGeometryShaderWithStreamOutputUnexpectedDecl = 0x000000B0,
        CreateGeometryShaderWithStreamOutputOutputStreamStrideUnused = 0x000000AF,
        CreateGeometryShaderWithStreamOutputInvalidNumEntries = 0x000000AE,
        CreateGeometryShaderWithStreamOutputInvalidShaderType = 0x000000AD,
        CreateGeometryShaderWithStreamOutputInvalidShaderByteCode = 0x000000AC,
        CreateGeometryShaderWithStreamOutputOutOfMemory = 0x000000AB,
        CreategeometryshaderInvalidshadertype = 0x000000AA,
        CreategeometryshaderInvalidshaderbytecode = 0x000000A9,
        CreategeometryshaderOutOfMemory = 0x000000A8,
        CreateVertexshaderInvalidshadertype = 0x000000A7,
        CreateVertexshaderInvalidshaderbytecode = 0x000000A6,
        CreateVertexshaderOutOfMemory = 0x000000A5,
        CreateInputlayoutNullDesc = 0x000000A4,
        CreateInputlayoutMissingelement = 0x000000A3,
        CreateInputlayoutNullSemantic = 0x000000A2,
        CreateInputlayoutUnparseableinputsignature = 0x000000A1,
        CreateInputlayoutDuplicateSemantic = 0x000000A0,
        CreateInputlayoutInvalidalignment = 0x0000009F,
        CreateInputlayoutInvalidstepratechange = 0x0000009E,
        CreateInputlayoutInvalidslotclasschange = 0x0000009D,
        CreateInputlayoutSteprateslotclassmismatch = 0x0000009C,
        CreateInputlayoutInvalidinputslotclass = 0x0000009B,
        CreateInputlayoutInvalidslot = 0x0000009A,
        CreateInputlayoutIncompatibleFormat = 0x00000099,
        CreateInputlayoutInvalidFormat = 0x00000098,
        CreateInputlayoutToomanyelements = 0x00000097,
        CreateInputlayoutOutOfMemory = 0x00000096,
        /// <summary>
        /// In each view-creation group the OutOfMemoryReturn and InvalidargReturn codes name the
        /// failure result returned to the caller, while the other codes name the reason for it.
        /// </summary>
        CreateDepthStencilViewOutOfMemoryReturn = 0x00000095,
        CreateDepthStencilViewInvalidargReturn = 0x00000094,
        CreateDepthStencilViewToomanyobjects = 0x00000093,
        CreateDepthStencilViewInvalidResource = 0x00000092,
        CreateDepthStencilViewInvalidDimensions = 0x00000091,
        CreateDepthStencilViewInvalidFormat = 0x00000090,
        CreateDepthStencilViewInvalidDesc = 0x0000008F,
        CreateDepthStencilViewUnrecognizedFormat = 0x0000008E,
        CreateRenderTargetViewOutOfMemoryReturn = 0x0000008D,
        CreateRenderTargetViewInvalidargReturn = 0x0000008C,
        CreateRenderTargetViewToomanyobjects = 0x0000008B,
        CreateRenderTargetViewInvalidResource = 0x0000008A,
        CreateRenderTargetViewInvalidDimensions = 0x00000089,
        CreateRenderTargetViewInvalidFormat = 0x00000088,
        CreateRenderTargetViewInvalidDesc = 0x00000087,
        CreateRenderTargetViewUnsupportedFormat = 0x00000086,
        CreateRenderTargetViewUnrecognizedFormat = 0x00000085,
        CreateShaderResourceViewOutOfMemoryReturn = 0x00000084,
        CreateShaderResourceViewInvalidargReturn = 0x00000083,
        CreateShaderResourceViewToomanyobjects = 0x00000082,
        CreateShaderResourceViewInvalidResource = 0x00000081,
        CreateShaderResourceViewInvalidDimensions = 0x00000080,
        CreateShaderResourceViewInvalidFormat = 0x0000007F,
        CreateShaderResourceViewInvalidDesc = 0x0000007E,
        CreateShaderResourceViewUnrecognizedFormat = 0x0000007D,
        /// <summary>
        /// Each texture kind and the buffer use the same group of causes, so adding a cause to one
        /// group would also need a new value in every other group.
        /// </summary>
        CreateTexture3DLargeAllocation = 0x0000007C,
        CreateTexture3DNullDesc = 0x0000007B,
        CreateTexture3DOutOfMemoryReturn = 0x0000007A,
        CreateTexture3DInvalidargReturn = 0x00000079,
        CreateTexture3DInvalidMiscFlags = 0x00000078,
        CreateTexture3DInvalidMipLevels = 0x00000077,
        CreateTexture3DInvalidDimensions = 0x00000076,
        CreateTexture3DInvalidInitialData = 0x00000075,
        CreateTexture3DInvalidBindFlags = 0x00000074,
        CreateTexture3DInvalidCPUAccessFlags = 0x00000073,
        CreateTexture3DUnrecognizedMiscFlags = 0x00000072,
        CreateTexture3DUnrecognizedCPUAccessFlags = 0x00000071,
        CreateTexture3DUnrecognizedBindFlags = 0x00000070,
        CreateTexture3DUnrecognizedUsage = 0x0000006F,
        CreateTexture3DInvalidSamples = 0x0000006E,
        CreateTexture3DUnsupportedFormat = 0x0000006D,
        CreateTexture3DUnrecognizedFormat = 0x0000006C,
        CreateTexture2DLargeAllocation = 0x0000006B,
        CreateTexture2DNullDesc = 0x0000006A,
        CreateTexture2DOutOfMemoryReturn = 0x00000069,
        CreateTexture2DInvalidargReturn = 0x00000068,
        CreateTexture2DInvalidMiscFlags = 0x00000067,
        CreateTexture2DInvalidMipLevels = 0x00000066,
        CreateTexture2DInvalidDimensions = 0x00000065,
        CreateTexture2DInvalidInitialData = 0x00000064,
        CreateTexture2DInvalidBindFlags = 0x00000063,
        CreateTexture2DInvalidCPUAccessFlags = 0x00000062,
        CreateTexture2DUnrecognizedMiscFlags = 0x00000061,
        CreateTexture2DUnrecognizedCPUAccessFlags = 0x00000060,
        CreateTexture2DUnrecognizedBindFlags = 0x0000005F,
        CreateTexture2DUnrecognizedUsage = 0x0000005E,
        CreateTexture2DInvalidSamples = 0x0000005D,
        CreateTexture2DUnsupportedFormat = 0x0000005C,
        CreateTexture2DUnrecognizedFormat = 0x0000005B,
        CreateTexture1DLargeAllocation = 0x0000005A,
        CreateTexture1DNullDesc = 0x00000059,
        CreateTexture1DOutOfMemoryReturn = 0x00000058,
        CreateTexture1DInvalidargReturn = 0x00000057,
        CreateTexture1DInvalidMiscFlags = 0x00000056,
        CreateTexture1DInvalidMipLevels = 0x00000055,
        CreateTexture1DInvalidDimensions = 0x00000054,
        CreateTexture1DInvalidInitialData = 0x00000053,
        CreateTexture1DInvalidBindFlags = 0x00000052,
        CreateTexture1DInvalidCPUAccessFlags = 0x00000051,
        CreateTexture1DUnrecognizedMiscFlags = 0x00000050,
        CreateTexture1DUnrecognizedCPUAccessFlags = 0x0000004F,
        CreateTexture1DUnrecognizedBindFlags = 0x0000004E,
        CreateTexture1DUnrecognizedUsage = 0x0000004D,
        CreateTexture1DInvalidSamples = 0x0000004C,
        CreateTexture1DUnsupportedFormat = 0x0000004B,
        CreateTexture1DUnrecognizedFormat = 0x0000004A,
        CreateBufferLargeAllocation = 0x00000049,
        CreateBufferInvalidConstantBufferBindings = 0x00000048,
        CreateBufferNullDesc = 0x00000047,
        CreateBufferOutOfMemoryReturn = 0x00000046,
        CreateBufferInvalidArgReturn = 0x00000045,
        CreateBufferInvalidMiscFlags = 0x00000044,
        CreateBufferInvalidMipLevels = 0x00000043,
        CreateBufferInvalidDimensions = 0x00000042,
        CreateBufferInvalidInitialData = 0x00000041,
        CreateBufferInvalidBindFlags = 0x00000040,
        CreateBufferInvalidCPUAccessFlags = 0x0000003F,
        CreateBufferUnrecognizedMiscFlags = 0x0000003E,
        CreateBufferUnrecognizedCPUAccessFlags = 0x0000003D,
        CreateBufferUnrecognizedBindFlags = 0x0000003C,
        CreateBufferUnrecognizedUsage = 0x0000003B,
        CreateBufferInvalidSamples = 0x0000003A,
        CreateBufferUnrecognizedFormat = 0x00000039,
        /// <summary>
        /// Private-data codes relate to data attached to a device object through SetPrivateData and
        /// GetPrivateData.
        /// </summary>
        SetPrivateDataOutOfMemory = 0x00000038,
        SetPrivateDataChangingParams = 0x00000037,
        SetPrivateDataInvalidFlags = 0x00000036,
        SetPrivateDataInvalidIUnknown = 0x00000035,
        SetPrivateDataInvalidFreeData = 0x00000034,
        GetPrivateDataMoreData = 0x00000033,
        /// <summary>
        /// The UnbindDeletingObject codes from 0x1E to 0x32 are reported when an object that is
        /// still bound to a stage is being released.
        /// </summary>
        SetPredicationUnbindDeletingObject = 0x00000032,
        OMSetRenderTargetsUnbindDeletingObject = 0x00000031,
        OMSetDepthStencilStateUnbindDeletingObject = 0x00000030,
        OMSetBlendStateUnbindDeletingobject = 0x0000002F,
        RSSetStateUnbindDeletingObject = 0x0000002E,
        PSSetSamplersUnbindDeletingObject = 0x0000002D,
        PSSetConstantBuffersUnbindDeletingObject = 0x0000002C,
        PSSetShaderResourcesUnbindDeletingObject = 0x0000002B,
        PSSetShaderUnbindDeletingObject = 0x0000002A,
        SOSetTargetsUnbindDeletingObject = 0x00000029,
        GSSetSamplersUnbindDeletingObject = 0x00000028,
        GSSetConstantBuffersUnbindDeletingObject = 0x00000027,
        GSSetShaderResourcesUnbindDeletingObject = 0x00000026,
    }

    /// <summary>Describes a type of queued message.</summary>
    public enum MessageSeverity
    {
        /// <summary>Defines some type of corruption, which has occurred.</summary>
        Corruption = 0,
        /// <summary>Defines an error message.</summary>
        Error = 1,
        /// <summary>Defines a warning message.</summary>
        Warning = 2,
        /// <summary>Defines an information message.</summary>
        Info = 3,
    }

    /// <summary>
    /// Options for reporting live device objects; Summary and Detail are separate bits and may be
    /// combined with a bitwise OR.
    /// </summary>
    public enum RLDO_Flags
    {
        /// <summary>
        /// Reports only a count of the live objects.
        /// </summary>
        Summary = 0x1,
        /// <summary>
        /// Reports every live object individually.
        /// </summary>
        Detail = 0x2
    }
    #endregion
}

namespace ManagedDirectX.Direct3D11.Shader11
{
    #region Shader 11 Enums

    /// <summary>Identifies a type of constant-buffer. This enum is used by the ID3D11ShaderReflectionConstantBuffer Interface to return the type of data that is present in the constant buffer.</summary>
    public enum ConstantBufferType
    {
        /// <summary>Indicates that a constant buffer is present.</summary>
        Constantbuffer = 0,
        /// <summary>Indicates that the constant buffer is filled with texture data.</summary>
        Texturebuffer = 1,
        /// <summary>Indicates that the constant buffer contains interface pointers.</summary>
        InterfacePointers = 2,
        /// <summary>Indicates that the constant buffer contains resource binding semantics rather than data.</summary>
        ResourceBindInfo = 3
    }

    /// <summary>Identifies a type of constant buffer.</summary>
    public enum ConstantBufferFlag
    {
        /// <summary>User defined type.</summary>
        UserPacked = 0x1,
        /// <summary>Forces this enumeration to compile to 32 bits in size.</summary>
        ForceDWord = 0x7fffffff
    }

    /// <summary>The type of include file.</summary>
    public enum IncludeType
    {
        /// <summary>Indicates that the search directories specified by compiler are traversed.</summary>
        System = 1,
        /// <summary>
        /// Indicates that the directory of the source file is traversed.
        /// </summary>
        Local = 0,
        /// <summary>
        /// Forces this enumeration to compile to 32 bits in size.
        /// </summary>
        ForceDWord = 0x7fffffff
    }

    /// <summary>Flags for shader compilation constants.</summary>
    public enum HLSLFlags
    {
        /// <summary>No flags.</summary>
        None = 0,
        /// <summary>
        /// Forces the compiler to skip full validation.
        /// </summary>
        SkipValidation = 0x00000002,
        /// <summary>
        /// Forces the compiler to skip optimizations (good for debugging).
        /// </summary>
        SkipOptimization = 0x00000004,
        /// <summary>
        /// Forces the data to be packed in row-major order. When this flag is set, matrices will be laid out as row-major.
        /// If neither D3DCOMPILE_PACK_MATRIX_ROW_MAJOR nor D3DCOMPILE_PACK_MATRIX_COLUMN_MAJOR is set, the default packing mode is column-major. 
        /// </summary>
        PackMatrixRowMajor = 0x00000008,
        /// <summary>
        /// Forces the data to be packed in column-major order. When this flag is set, matrices will be laid out as column-major. This flags corresponds to the /Zpc command-line option for fxc.exe. 
        /// </summary>
        PackMatrixColumnMajor = 0x00000010,
        /// <summary>
        /// Directs the compiler to perform all computations with partial precision.
        /// </summary>
        PartialPrecision = 0x00000020,
        
        /// <summary>
        /// Compilation flags are single bits and are combined with a bitwise OR; this value and the
        /// following one are software-target options that disable optimisation.
        /// </summary>
        ForceVsSoftwareNoOpt = 0x00000040,
        
        /// <summary>
        /// The pixel shader counterpart of ForceVsSoftwareNoOpt.
        /// </summary>
        ForcePsSoftwareNoOpt = 0x00000080,
        /// <summary>
        /// Disables preshaders. When enabled, the compiler does not pull out static expression for precomputing; effect files and fxc.exe will always use preshaders.
        /// </summary>
        NoPreshader = 0x00000100,
        
        /// <summary>
        /// Debug is bit 0 and is declared out of order; it adds debug information to the compiled
        /// output and can be set together with SkipOptimization.
        /// </summary>
        Debug = 0x00000001,
        
        
        /// <summary>
        /// AvoidFlowControl and PreferFlowControl express opposite preferences, so only one of them
        /// should be set at a time.
        /// </summary>
        AvoidFlowControl = 0x00000200,
        
        /// <summary>
        /// Asks the compiler to emit flow control instructions where it can.
        /// </summary>
        PreferFlowControl = 0x00000400,
        
        /// <summary>
        /// EnableStrictness and EnableBackwardsCompatibility also conflict and should not be
        /// combined.
        /// </summary>
        EnableStrictness = 0x00000800,
        
        /// <summary>
        /// Allows older syntax to compile for newer targets.
        /// </summary>
        EnableBackwardsCompatibility = 0x00001000,
        
        /// <summary>
        /// Requests IEEE-strict floating-point compilation.
        /// </summary>
        IeeeStrictness = 0x00002000,

        /// <summary>
        /// The optimisation level is a two-bit field at 0xC000 rather than four separate flags.
        /// Level 1 is 0, so it is the default when no level is given; level 0 is 0x4000, level 2 is
        /// 0xC000 and level 3 is 0x8000.
        /// </summary>
        OptimizationLevel0 = 0x00004000,
        /// <summary>
        /// Because 0xC000 contains both bits, testing (flags &amp; OptimizationLevel2) != 0 also
        /// matches levels 0 and 3; compare (flags &amp; 0xC000) with the exact level instead.
        /// </summary>
        OptimizationLevel2 = 0x0000C000,
        /// <summary>
        /// Level 3 sets only the upper bit of the field.
        /// </summary>
        OptimizationLevel3 = 0x00008000,
        /// <summary>
        /// Being 0, this member cannot be detected by a bit test, and setting it has no effect on
        /// the other flags.
        /// </summary>
        OptimizationLevel1 = 0,

    }

    /// <summary>Identifies the data type of a shader input-parameter.</summary>
    public enum RegisterComponentType
    {
        /// <summary>Unknown type.</summary>
        ComponentUnknown = 0,
        /// <summary>32-bit unsigned integer.</summary>
        ComponentUint32 = 1,
        /// <summary>32-bit signed integer.</summary>
        ComponentSint32 = 2,
        /// <summary>32-bit floating-point.</summary>
        ComponentFloat32 = 3
    }

    /// <summary>Identifies the return type of the resource data.</summary>
    public enum ResourceReturnType
    {
        /// <summary>Each component is an unsigned-normalized-integer.</summary>
        Unorm = 1,
        /// <summary>Each component is a signed-normalized-integer.</summary>
        Snorm = 2,
        /// <summary>Each component is a signed-integer.</summary>
        Sint = 3,
        /// <summary>Each component is an unsigned-integer.</summary>
        Uint = 4,
        /// <summary>Each component is IEEE754 floating-point.</summary>
        Float = 5,
        /// <summary>Each component has a different type.</summary>
        Mixed = 6,
        /// <summary>Each component is a double.</summary>
        Double = 7,
        /// <summary>Each component continues the previous type in the declaration order.</summary>
        Continued = 8
    }

    /// <summary>Identifies constants that are associated with the ID3D11ShaderReflection Interface.</summary>
    public enum ShaderInputFlag
    {
        /// <summary>Indicates that the shader variable was assigned a register by the user.</summary>
        Userpacked = 0x1,
        /// <summary>Indicates that a comparison sampler is used by that shader.</summary>
        ComparisonSampler = 0x2,
        /// <summary>
        /// Indicates that texture components are used by that shader.
        /// </summary>
        TextureComponent0 = 0x4,
        /// <summary>
        /// Indicates that texture components are used by that shader.
        /// </summary>
        TextureComponent1 = 0x8,
        /// <summary>
        /// Indicates that texture components are used by that shader.
        /// </summary>
        TextureComponents = 0xc,
        /// <summary>Forces this enumeration to compile to 32 bits in size.</summary>
        ForceDword = 0x7fffffff
    }

    /// <summary>Identifies the type of input that is bound to a shader.</summary>
    public enum ShaderInputType
    {
        /// <summary>Indicates that a constant buffer is bound to the device.</summary>
        CBuffer = 0,
        /// <summary>Indicates that a texture buffer is bound to the device.</summary>
        TBuffer = 1,
        /// <summary>Indicates that a texture is bound to the device.</summary>
        Texture = 2,
        /// <summary>Indicates that a sampler is bound to the device.</summary>
        Sampler = 3
    }

    /// <summary>Identifies how a variable is used.</summary>
    public enum ShaderVariableClass
    {
        /// <summary>Indicates for variables that contain scalar data.</summary>
        Scalar = 0,
        /// <summary>Indicates for variables that contain vector data.</summary>
        Vector = 1,
        /// <summary>Indicates for variables that contain matrix rows.</summary>
        MatrixRows = 2,
        /// <summary>Indicates for variables that contain matrix columns.</summary>
        MatrixColumns = 3,
        /// <summary>Indicates for variables that contain objects.</summary>
        Object = 4,
        /// <summary>Indicates for variables that contain structures.</summary>
        Struct = 5,
        /// <summary>Forces this enumeration to compile to 32 bits in size.</summary>
        ForceDword = 0x7fffffff
    }

    /// <summary>Identifies the type of data that constitutes a shader variable in the type system.</summary>
    public enum ShaderVariableType
    {
        /// <summary>
        /// The pipeline-object type codes from 21 to 25 are listed in descending order; the values,
        /// not the order, must match the native type codes.
        /// </summary>
        Buffer = 25,

        /// <summary>
        /// Blend-state object type.
        /// </summary>
        Blend = 24,
        
        /// <summary>
        /// Depth-stencil-state object type.
        /// </summary>
        Depthstencil = 23,

        /// <summary>
        /// Rasterizer-state object type.
        /// </summary>
        Rasterizer = 22,

        /// <summary>
        /// Geometry shader object type; the values 17 and 18 are not used by any member here.
        /// </summary>
        Geometryshader = 21,
        /// <summary>8-bits.</summary>
        Uint8 = 20,
        /// <summary>32-bits.</summary>
        Uint = 19,
        /// <summary>
        /// Vertex shader object type; values 11 to 14 are not used by any member here.
        /// </summary>
        Vertexshader = 16,

        /// <summary>
        /// Pixel shader object type.
        /// </summary>
        Pixelshader = 15,

        /// <summary>Indicates a sampler type.</summary>
        Sampler = 10,
        /// <summary>Indicates a non-numeric texture type.</summary>
        Texturecube = 9,
        /// <summary>Indicates a non-numeric 3d-texture type.</summary>
        Texture3d = 8,
        /// <summary>Indicates a non-numeric 2d-texture type.</summary>
        Texture2d = 7,
        /// <summary>Indicates a non-numeric 1d-texture type.</summary>
        Texture1d = 6,
        /// <summary>Indicates a non-numeric texture type.</summary>
        Texture = 5,
        /// <summary>Indicates a string.</summary>
        String = 4,
        /// <summary>32-bits.</summary>
        Float = 3,
        /// <summary>32-bits.</summary>
        Int = 2,
        /// <summary>Indicates a boolean.</summary>
        Bool = 1,
        /// <summary>Indicates the type has no specified type.</summary>
        Void = 0,
        /// <summary>Indicates a texture buffer type that contains buffered lookup tables.</summary>
        Tbuffer = 27,
        /// <summary>Indicates a constant buffer.</summary>
        Cbuffer = 26,


        /// <summary>Indicates a render-target-view type.</summary>
        Rendertargetview = 30,

        /// <summary>Indicates a non-numeric 1d-texture-array type.</summary>
        Texture1darray = 28,

        /// <summary>Indicates a non-numeric 2d-texture-array type.</summary>
        Texture2darray = 29,

        /// <summary>Indicates a depth-stencil-view type.</summary>
        Depthstencilview = 31,

        /// <summary>Indicates a non-numeric ms 2d-texture type.</summary>
        Texture2dms = 32,

        /// <summary>Indicates a non-numeric ms 2d-texture-array type.</summary>
        Texture2dmsarray = 33,

        /// <summary>Indicates a non-numeric cube-texture-array type.</summary>
        Texturecubearray = 34,

        /// <summary>Forces this enumeration to compile to 32 bits in size.</summary>
        ForceDword = 0x7fffffff
    }

    /// <summary>Identifies the type of shader version.</summary>
    public enum ShaderVersionType
    {
        /// <summary>Indicates a pixel shader.</summary>
        PixelShader = 0,

        /// <summary>Indicates a vertex shader.</summary>
        VertexShader = 1,

        /// <summary>Indicates a geometry shader.</summary>
        GeometryShader = 2,

        /// <summary>Indicates a hull shader.</summary>
        HullShader = 3,

        /// <summary>Indicates a domain shader.</summary>
        DomainShader = 4,

        /// <summary>Indicates a compute shader.</summary>
        ComputeShader = 5,
    }

    /// <summary>Identify the name/role of a shader input value that carries semantic information.</summary>
    public enum NameFlag
    {
        /// <summary>No role is specified.</summary>
        Undefined = 0,
        /// <summary>Shader input carries position data.</summary>
        Position = 1,
        /// <summary>Shader input carries clip distance data.</summary>
        ClipDistance = 2,
        /// <summary>Shader input is used to cull entire triangle if no pixel will ultimately be affected. For output (in the last shader before rasterization), this value indicates the distance of each vertex from the culling half-space, which the hardware will then use to interpolate the cull distance of each pixel.</summary>
        CullDistance = 3,
        /// <summary>Shader input is a render-target array index.</summary>
        RenderTargetArrayIndex = 4,
        /// <summary>Input provides array-index which selects current viewport in pixel shader.</summary>
        ViewportArrayIndex = 5,
        /// <summary>Input provides the current vertex index.</summary>
        VertexId = 6,
        /// <summary>Input provides the current primitive index.</summary>
        PrimitiveId = 7,
        /// <summary>Input provides the current instance index.</summary>
        InstanceId = 8,
        /// <summary>Input indicates whether the primitive is rasterized from the front or the back.</summary>
        IsFrontFace = 9,
        /// <summary>Input provides the sample index in a pixel shader.</summary>
        SampleIndex = 10,
        /// <summary>Provides the render target.</summary>
        Target = 64,
        /// <summary>Provides the depth.</summary>
        Depth = 65,
        /// <summary>Provides the coverage.</summary>
        Coverage = 66,
    }

    /// <summary>Identifies the domain that the tessellator uses.</summary>
    public enum TessellatorDomain
    {
        /// <summary>Specifies that the HLSL source does not contain a tessellator domain declaration.</summary>
        Undefined = 0,
        /// <summary>Specifies that the HLSL source file contains the isoline domain declaration.</summary>
        Isoline = 1,
        /// <summary>Specifies that the HLSL source file contains the triangle domain declaration.</summary>
        DomainTriangle = 2,
        /// <summary>Specifies that the HLSL source file contains the quad domain declaration.</summary>
        DomainQuad = 3
    }

    /// <summary>Identifies the output primitive that the tessellator produces.</summary>
    public enum TessellatorOutputPrimitive
    {
        /// <summary>Specifies that the HLSL source does not contain an output primitive declaration.</summary>
        Undefined = 0,
        /// <summary>Specifies that the high-level shader language (HLSL) source file contains the point output primitive declaration.</summary>
        Point = 1,
        /// <summary>Specifies that the HLSL source file contains the line output primitive declaration.</summary>
        Line = 2,
        /// <summary>Specifies that the HLSL source file contains the triangle clockwise (cw) output primitive declaration.</summary>
        TriangleCW = 3,
        /// <summary>Specifies that the HLSL source file contains the triangle counter clockwise (ccw) output primitive declaration.</summary>
        TriangleCCW = 4
    }

    /// <summary>Identifies the partitioning that the tessellator uses.</summary>
    public enum TessellatorPartitioning
    {
        /// <summary>Specifies that the HLSL source does not contain a partitioning declaration.</summary>
        Undefined = 0,
        /// <summary>Specifies that the high-level shader language (HLSL) source file contains the integer partitioning declaration.</summary>
        Integer = 1,
        /// <summary>Specifies that the HLSL source file contains the power-of-two partitioning declaration.</summary>
        Pow2 = 2,
        /// <summary>Specifies that the HLSL source file contains the fractional-odd declaration.</summary>
        FractionalOdd = 3,
        /// <summary>Specifies that the HLSL source file contains the fractional-even declaration.</summary>
        FractionalEven = 4
    }

    #endregion
}

namespace ManagedDirectX.Direct3D11.Resource11
{
    #region Resource 11 Enums

    /// <summary>Option flags for binding resources to pipeline stages.</summary>
    public enum BindingFlag
    {
        /// <summary>Not bound to any pipeline stage.</summary>
        None = 0,

        /// <summary>Bind a buffer as a vertex buffer to the input-assembler stage.</summary>
        VertexBuffer = 1,
        /// <summary>Bind a buffer as an index buffer to the input-assembler stage.</summary>
        IndexBuffer = 2,

        /// <summary>Bind a buffer as a constant buffer to a shader stage; this flag may NOT be combined with any other bind flag.</summary>
        ConstantBuffer = 4,

        /// <summary>Bind an array as a shader resource to a shader stage.</summary>
        ShaderResource = 8,
        /// <summary>Bind an array as a stream output target to the stream output stage.</summary>
        StreamOutput = 16,
        /// <summary>Bind a texture as a render target for the output-merger stage.</summary>
        RenderTarget = 32,
        /// <summary>Bind a texture as a depth-stencil target for the output-merger stage.</summary>
        DepthStencil = 64,
        /// <summary>Bind an array as an unordered access resource.</summary>
        UnorderedAccess = 128
    }

    /// <summary>Identifies how to view a buffer resource.</summary>
    public enum BufferExShaderResourceViewFlag
    {
        /// <summary>None option.</summary>
        None = 0,
        /// <summary>Allow data to be accessed as raw.</summary>
        Raw = 0x00000001
    }

    /// <summary>Identifies unordered-access view options for a buffer resource.</summary>
    public enum BufferUnorderedAccessViewFlag
    {
        /// <summary>No option.</summary>
        None = 0,

        /// <summary>Allow data to be accessed as raw.</summary>
        Raw = 0x00000001,
        /// <summary>Allow data to be appended or consumed at the end of the buffer.</summary>
        Append = 0x00000002,
        /// <summary>Adds a counter to the unordered-access-view buffer.</summary>
        Counter = 0x00000004
    }

    /// <summary>Flags for indicating how an application intends on accessing the resource over its lifetime. By default, a resource can be read by the GPU and written only by the GPU; however, the CPU can have access, if in the resource in mapped memory.</summary>
    public enum CPUAccessFlag
    {
        /// <summary>No CPU access.</summary>
        None = 0,
        /// <summary>The same as None.</summary>
        NoAccessRequired = None,

        /// <summary>Enables a resource to be mapped for write access.</summary>
        Write = 0x00010000,
        /// <summary>Enables a resource to be mapped for read access.</summary>
        Read = 0x00020000
    }

    /// <summary>Specifies how the depth-stencil resource will be accessed.</summary>
    public enum DepthStencilViewDimension
    {
        /// <summary>The type is unknown, and the view creation fails.</summary>
        Unknown = 0,
        /// <summary>This resource will be treated as a 1D texture (which it may not be internally) by the depth-stencil-view.</summary>
        Texture1D = 1,
        /// <summary>This resource will be treated as a 1D texture array (which it may not be internally) by the depth-stencil-view.</summary>
        Texture1DArray = 2,
        /// <summary>This resource will be treated as a 2D texture (which it may not be internally) by the depth-stencil-view.</summary>
        Texture2D = 3,
        /// <summary>This resource will be treated as a 2D texture array (which it may not be internally) by the depth-stencil-view.</summary>
        Texture2DArray = 4,
        /// <summary>This resource will be treated as a 2D multisampled texture (which it may not be internally) by the depth-stencil-view.</summary>
        Texture2DMS = 5,
        /// <summary>This resource will be treated as a 2D multisampled texture array (which it may not be internally) by the depth-stencil-view.</summary>
        Texture2DMSArray = 6,
    }

    /// <summary>Depth-stencil-view read-only flags.</summary>
    public enum DepthStencilViewFlag
    {
        /// <summary>Indicates that depth values are read-only.</summary>
        ReadOnlyDepth = 0x00000001,
        /// <summary>Indicates that stencil values are read-only.</summary>
        ReadOnlyStencil = 0x00000002
    }

    /// <summary>Identifies the expected resource use during the mapping of a buffer or a texture.</summary>
    public enum Map
    {
        /// <summary>The resource is to be mapped for reading.</summary>
        Read = 1,
        /// <summary>The resource is to be mapped for writing.</summary>
        Write = 2,
        /// <summary>The resource is to be mapped for reading and writing.</summary>
        ReadWrite = 3,
        /// <summary>The resource is to be mapped for writing and the previous contents discarded; this flag is only valid if CPUAccessFlag.Write is also specified.</summary>
        WriteDiscard = 4,
        /// <summary>The resource is to be mapped for writing and the previous contents are left unchanged; this flag is only valid if CPUAccessFlag.Write is also specified; only supported on dynamic buffers.</summary>
        WriteNoOverwrite = 5
    }

    /// <summary>Allows for a read/write access to a subresource; can be combined with flags.</summary>
    public enum MapFlags
    {
        /// <summary>No flag.</summary>
        None = 0,
        /// <summary>Do not wait when the GPU is using the data.</summary>
        DoNotWait = 1048576
    }

    /// <summary>Specifies how the render target resource will be accessed.</summary>
    public enum RenderTargetViewDimension
    {
        /// <summary>The type is unknown, and the view creation fails.</summary>
        Unknown = 0,
        /// <summary>The resource is a buffer.</summary>
        Buffer = 1,
        /// <summary>The resource will be treated as a 1D texture (which it may not be internally).</summary>
        Texture1D = 2,
        /// <summary>The resource will be treated as a 1D texture array (which it may not be internally).</summary>
        Texture1DArray = 3,
        /// <summary>The resource will be treated as a 2D texture (which it may not be internally).</summary>
        Texture2D = 4,
        /// <summary>The resource will be treated as a 2D texture array (which it may not be internally).</summary>
        Texture2DArray = 5,
        /// <summary>The resource will be treated as a 2D multisampled texture (which it may not be internally).</summary>
        Texture2DMS = 6,
        /// <summary>The resource will be treated as a 2D array of multisampled textures (which it may not be internally).</summary>
        Texture2DMSArray = 7,
        /// <summary>The resource will be treated as a 3D texture (which it may not be internally).</summary>
        Texture3D = 8
    }

    /// <summary>Identifies the dimensionality of a resource; read only.</summary>
    public enum ResourceDimension
    {
        /// <summary>Indicates a resource; where the dimension has not been determined.</summary>
        Unknown = 0,
        /// <summary>Indicates a buffer resource.</summary>
        Buffer = 1,
        /// <summary>Indicates a 1D-texture resource.</summary>
        Texture1D = 2,
        /// <summary>Indicates a 2D-texture resource.</summary>
        Texture2D = 3,
        /// <summary>Indicates a 3D-texture resource.</summary>
        Texture3D = 4
    }

    /// <summary>Identifies optional flags that control resources.</summary>
    public enum ResourceMiscFlag
    {
        /// <summary>No option.</summary>
        None = 0,

        /// <summary>Allow data to be shared.</summary>
        Shared = 0x00000002,

        /// <summary>Enables the resource to be synchronized by using a keyed mutex.</summary>
        SharedKeyedmutex = 0x00000100,

        /// <summary>Allows the resource to be compatible with GDI interop.</summary>
        GdiCompatible = 0x00000200,

        /// <summary>Enables MIP map generation by using GenerateMips in 1D, 2D, 3D texture resources.</summary>
        GenerateMips = 0x00000001,



        /// <summary>Indicates a resource that will be used with indirect draw calls.</summary>
        DrawIndirectArguments = 0x00000010,
        /// <summary>Allows a resource to be mapped as raw views. Can only be used with <see cref="CPUAccessFlag.Write"/>, <see cref="BindingFlag.ShaderResource"/> and <see cref="BindingFlag.UnorderedAccess"/>.</summary>
        MiscBufferAllowRawViews = 0x00000020,
        /// <summary>Enables the resource as a structured buffer.</summary>
        BufferStructured = 0x00000040,
        /// <summary>Enables a resource with MIP map clamping.</summary>
        ResourceClamp = 0x00000080,

        /// <summary>Resource is a cube texture which is treated as an array of 2D textures.</summary>
        Texturecube = 0x00000004
    }

    /// <summary>
    /// Special quality values for multisampled resources; they are negative so they cannot collide
    /// with an ordinary quality level, which is always zero or greater.
    /// </summary>
    public enum StandardMultisampleQualityLevels
    {
        /// <summary>
        /// Selects the standard sample pattern; -1 is 0xFFFFFFFF when it is passed as an unsigned
        /// quality level.
        /// </summary>
        StandardPattern = -1,
        /// <summary>
        /// Selects the pattern in which every sample is at the pixel centre; -2 is 0xFFFFFFFE when
        /// read as an unsigned value.
        /// </summary>
        CenterPattern = -2
    }

    /// <summary>Specifies how the shader resource will be accessed.</summary>
    public enum ShaderResourceViewDimension
    {
        /// <summary>The resource type is unknown, and the view creation will fail.</summary>
        Unknown = 0,

        /// <summary>The resource is a buffer.</summary>
        Buffer = 1,

        /// <summary>The resource will be treated as a 1D texture (which it may not be internally).</summary>
        Texture1D = 2,

        /// <summary>The resource will be treated as a 1D texture array (which it may not be internally).</summary>
        Texture1DArray = 3,

        /// <summary>The resource will be treated as a 2D texture (which it may not be internally).</summary>
        Texture2D = 4,

        /// <summary>The resource will be treated as a 2D texture array (which it may not be internally).</summary>
        Texture2DArray = 5,

        /// <summary>The resource will be treated as a 2D multisampled texture (which it may not be internally); <see cref="StandardMultisampleQualityLevels"/> has been added to indicate standard sample patterns.</summary>
        Texture2DMS = 6,

        /// <summary>The resource will be treated as a 2D multisampled texture array (which it may not be internally).</summary>
        Texture2DMSarray = 7,

        /// <summary>The resource will be treated as a 3D texture (which it may not be internally).</summary>
        Texture3D = 8,

        /// <summary>The resource will be treated as a cube texture (which it may not be internally).</summary>
        TextureCube = 9,

        /// <summary>The resource will be treated as a cube texture array (which it may not be internally).</summary>
        TextureCubeArray = 10,

        /// <summary>The resource will be treated as a raw or structured buffer.</summary>
        BufferEx = 11
    }

    /// <summary>UAV dimension will indicates how should be the resource interpreted. Overlapping with the ShaderResourceView, but can't blend together, since ShaderResourceView allow MS and Cube resources, where as UnorderedAccessView doesn't.</summary>
    public enum UAVDimension
    {
        /// <summary>The resource type is unknown, and view creation will fail.</summary>
        Unknown = 0,

        /// <summary>The type is a buffer resource.</summary>
        Buffer = 1,

        /// <summary>The type is 1D texture.</summary>
        Texture1D = 2,

        /// <summary>The type is 1D texture array.</summary>
        Texture1DArray = 3,

        /// <summary>The type is 2D texture.</summary>
        Texture2D = 4,

        /// <summary>The type is 2D texture array.</summary>
        Texture2DArray = 5,

        /// <summary>The type is 3D texture.</summary>
        Texture3D = 8
    }

    /// <summary>Identifies how a resource will be read from and written to.</summary>
    public enum Usage
    {
        /// <summary>A resource that requires read and write access by the GPU; this will likely be the most common usage choice.</summary>
        Default = 0,
        /// <summary>A resource that cannot be modified after creation; must be initialized at creation time.</summary>
        Immutable = 1,
        /// <summary>A resource that is accessible by both the GPU (read only) and the CPU (write only).</summary>
        Dynamic = 2,
        /// <summary>A resource that supports data transfer (copy) from the GPU to the CPU.</summary>
        Staging = 3
    }
    #endregion
}
