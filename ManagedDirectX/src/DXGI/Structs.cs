/*
 * Managed value types that mirror native DXGI descriptions and data records. Each is a set of
 * private or internal fields behind plain get/set properties, with no validation. Some fields
 * carry MarshalAs attributes so they cross to native code as inline structs or fixed-size arrays.
 * SwapChainDescription instead reaches native code through ToNative, which copies each field by
 * hand into DXGI_SWAP_CHAIN_DESC with casts. The types nest: ModeDescription holds a Rational,
 * SurfaceDescription and SwapChainDescription hold a SampleDescription, and FrameStatistics uses
 * LargeInteger.
 */
namespace ManagedDirectX.DXGI
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Two 32-bit halves held separately; nothing here joins them into one 64-bit number.
	/// </summary>
	public struct LuID
	{
		int lowPart;
		int highPart;

		public int LowPart
		{
			get { return this.lowPart; }
			set { this.lowPart = value; }
		}

		public int HighPart
		{
            get { return this.highPart; }
			set { this.highPart = value; }
		}

		public LuID(int lowPart, int highPart)
		{
			this.LowPart = lowPart;
			this.HighPart = highPart;
		}

		public override string ToString()
		{
			// Prints the high part first: LowPart 5 with HighPart 1 gives "H:1 L:5".
			return string.Format("H:{0} L:{1}", this.HighPart, this.LowPart);
		}
	}

	/// <summary>
	/// Adapter identity and memory sizes; the three memory counts are pointer-sized natively and
	/// held in long.
	/// </summary>
	public struct AdapterDescription
	{
		string description;
		int vendorId;
		int deviceId;
		int subSysId;
		int revision;
		long dedicatedVideoMemory;
		long dedicatedSystemMemory;
		long sharedSystemMemory;
		/// <summary>
		/// The LuID is returned by value, so change it by assigning a whole new LuID through the
		/// property, not by editing the returned copy.
		/// </summary>
		LuID adapterLuid;
		public string Description 
		{
			get { return this.description; }
			[param: MarshalAs(UnmanagedType.LPStr)] set { this.description = value; }
		}
		public int VendorId 
		{
			get { return this.vendorId; }
			set { this.vendorId = value; }
		}
		public int DeviceId 
		{
			get { return this.deviceId; }
			set { this.deviceId = value; }
		}
		public int SubSysId 
		{
			get { return this.subSysId; }
			set { this.subSysId = value; }
		}
		public int Revision 
		{
			get { return this.revision; }
			set { this.revision = value; }
		}
		public long DedicatedVideoMemory 
		{
			get { return this.dedicatedVideoMemory; }
			set { this.dedicatedVideoMemory = value; }
		}
		public long DedicatedSystemMemory 
		{
			get { return this.dedicatedSystemMemory; }
			set { this.dedicatedSystemMemory = value; }
		}
		public long SharedSystemMemory 
		{
			get { return this.sharedSystemMemory; }
			set { this.sharedSystemMemory = value; }
		}
		public LuID AdapterLuid 
		{ 
			get { return this.adapterLuid; }
			set { this.adapterLuid = value; }
		}
	}
    
    /// <summary>
    /// Has the same fields as AdapterDescription plus Flags. Nothing here converts between the two
    /// types, so a field added to one must be added to the other by hand.
    /// </summary>
    public struct AdapterDescription1
    {
        string description;
        int vendorId;
        int deviceId;
        int subSysId;
        int revision;
        long dedicatedVideoMemory;
        long dedicatedSystemMemory;
        long sharedSystemMemory;
        LuID adapterLuid;
        /// <summary>
        /// The AdapterFlag value is the only field that AdapterDescription lacks.
        /// </summary>
        AdapterFlag flags;
        public string Description
        {
            get { return this.description; }
            [param: MarshalAs(UnmanagedType.LPStr)]
            set { this.description = value; }
        }
        public int VendorId
        {
            get { return this.vendorId; }
            set { this.vendorId = value; }
        }
        public int DeviceId
        {
            get { return this.deviceId; }
            set { this.deviceId = value; }
        }
        public int SubSysId
        {
            get { return this.subSysId; }
            set { this.subSysId = value; }
        }
        public int Revision
        {
            get { return this.revision; }
            set { this.revision = value; }
        }
        public long DedicatedVideoMemory
        {
            get { return this.dedicatedVideoMemory; }
            set { this.dedicatedVideoMemory = value; }
        }
        public long DedicatedSystemMemory
        {
            get { return this.dedicatedSystemMemory; }
            set { this.dedicatedSystemMemory = value; }
        }
        public long SharedSystemMemory
        {
            get { return this.sharedSystemMemory; }
            set { this.sharedSystemMemory = value; }
        }
        public LuID AdapterLuid
        {
            get { return this.adapterLuid; }
            set { this.adapterLuid = value; }
        }
        public AdapterFlag Flags
        {
            get { return this.flags; }
            set { this.flags = value; }
        }
    }

	/// <summary>
	/// Holds the present and refresh counters plus two 64-bit timestamps split as LargeInteger. The
	/// fields are internal, so code in this assembly can fill them without going through the
	/// properties.
	/// </summary>
	public struct FrameStatistics
	{
		internal int presentCount;
		internal int presentRefreshCount;
		internal int syncRefreshCount;
		[MarshalAs(UnmanagedType.Struct)]
		internal LargeInteger syncQPCTime;
		[MarshalAs(UnmanagedType.Struct)]
		internal LargeInteger syncGPUTime;

		public int PresentCount
		{
            get { return this.presentCount; }
			set { this.presentCount = value; }
		}

		public int PresentRefreshCount
		{
            get { return this.presentRefreshCount; }
			set { this.presentRefreshCount = value; }
		}

		public int SyncRefreshCount
		{
            get { return this.syncRefreshCount; }
			set { this.syncRefreshCount = value; }
		}

		public LargeInteger SyncQPCTime
		{
            get { return this.syncQPCTime; }
			set { this.syncQPCTime = value; }
		}

		public LargeInteger SyncGPUTime
		{
            get { return this.syncGPUTime; }
			set { this.syncGPUTime = value; }
		}
	}

	public struct GammaControll
	{
		[MarshalAs(UnmanagedType.Struct)]
		internal ColorRGB scale;
		[MarshalAs(UnmanagedType.Struct)]
		internal ColorRGB offset;
		/// <summary>
		/// Marshals as 1025 ColorRGB values laid inline in the native struct. A default-constructed
		/// value has a null array, so assign one of that length before passing it to native code.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1025, ArraySubType = UnmanagedType.Struct)]
		internal ColorRGB[] gammaCurve;

		public ColorRGB Scale
		{
            get { return this.scale; }
			set { this.scale = value; }
		}

		public ColorRGB Offset
		{
            get { return this.offset; }
			set { this.offset = value; }
		}

		public ColorRGB[] GammaCurve
		{
            get { return this.gammaCurve; }
			set { this.gammaCurve = value; }
		}
	}

	/// <summary>
	/// Unlike its neighbours, this struct has public fields, so values can be set directly as well
	/// as through the properties.
	/// </summary>
	public struct GammaControlCapabilities
	{
		public bool scaleAndOffsetSupported;
		public float maxConvertedValue;
		public float minConvertedValue;
		public int numGammaControlPoints;
		/// <summary>
		/// Marshals as 1025 inline floats. When read back, the array always has 1025 entries,
		/// whatever count NumGammaControlPoints holds.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 1025, ArraySubType = UnmanagedType.R4)]
		public float[] controlPointPositions;

		public bool ScaleAndOffsetSupported
		{
            get { return this.scaleAndOffsetSupported; }
			[param: MarshalAs(UnmanagedType.U1)] set { this.scaleAndOffsetSupported = value; }
		}

		public float MaxConvertedValue
		{
            get { return this.maxConvertedValue; }
			set { this.maxConvertedValue = value; }
		}

		public float MinConvertedValue
		{
            get { return this.minConvertedValue; }
			set { this.minConvertedValue = value; }
		}

		public int NumGammaControlPoints
		{
            get { return this.numGammaControlPoints; }
			set { this.numGammaControlPoints = value; }
		}

		public float[] ControlPointPositions
		{
            get { return this.controlPointPositions; }
			set { this.controlPointPositions = value; }
		}
	}

	/// <summary>
	/// Row y starts at Bits + y * Pitch bytes. With Pitch 256, the third row (y = 2) begins 512
	/// bytes in.
	/// </summary>
	public struct MappedRect
	{
		internal int pitch;
		/// <summary>
		/// The native pointer to the mapped data.
		/// </summary>
		internal IntPtr bits;

		public int Pitch
		{
            get { return this.pitch; }
			set { this.pitch = value; }
		}

		public IntPtr Bits
		{
            get { return this.bits; }
			set { this.bits = value; }
		}
	}

	/// <summary>
	/// Display mode: size, refresh rate as a Rational, pixel format, scanline order and scaling.
	/// </summary>
	public struct ModeDescription
	{
		int width;
		int height;
		Rational refreshRate;
		Format format;
		ModeScalingOrder scanlineOrdering;
		ModeScaling scaling;

		public int Width
		{
            get { return this.width; }
			set { this.width = value; }
		}

		public int Height
		{
            get { return this.height; }
			set { this.height = value; }
		}

		public Rational RefreshRate
		{
            get { return this.refreshRate; }
			[param: MarshalAs(UnmanagedType.Struct)] set { this.refreshRate = value; }
		}

		public Format Format
		{
            get { return this.format; }
			set { this.format = value; }
		}

		public ModeScalingOrder ScanlineOrdering
		{
			get { return this.scanlineOrdering; }
			set { this.scanlineOrdering = value; }
		}

		public ModeScaling Scaling
		{
            get { return this.scaling; }
			set { this.scaling = value; }
		}

		public ModeDescription(int width, int height, Rational refreshRate, Format format)
		{
			this.Width = width;
			this.Height = height;
			this.RefreshRate = refreshRate;
			this.Format = format;
			// The four-argument constructor leaves ordering and scaling Unspecified; the
			// six-argument form lets the caller choose them.
			this.ScanlineOrdering = ModeScalingOrder.Unspecified;
			this.Scaling = ModeScaling.Unspecified;
		}

		public ModeDescription(int width, int height, Rational refreshRate, Format format, ModeScalingOrder scanlineOrdering, ModeScaling scaling)
		{
			this.Width = width;
			this.Height = height;
			this.RefreshRate = refreshRate;
			this.Format = format;
			this.ScanlineOrdering = scanlineOrdering;
			this.Scaling = scaling;
		}
	}

	public struct OutputDescription
	{
		string deviceName;
		Rectangle desktopCoordinates;
		bool attachedToDesktop;
		ModeRotation rotation;

		public string DeviceName
		{
            get { return this.deviceName; }
			[param: MarshalAs(UnmanagedType.LPStr)] set { this.deviceName = value; }
		}

		public Rectangle DesktopCoordinates
		{
            get { return this.desktopCoordinates; }
			[param: MarshalAs(UnmanagedType.Struct)] set { this.desktopCoordinates = value; }
		}

		public bool AttachedToDesktop
		{
            get { return this.attachedToDesktop; }
			[param: MarshalAs(UnmanagedType.U1)] set { this.attachedToDesktop = value; }
		}

		public ModeRotation Rotation
		{
            get { return this.rotation; }
			set { this.rotation = value; }
		}
    }

	/// <summary>
	/// Multisample count and quality pair, which ToNative copies into the native SampleDesc as
	/// unsigned values.
	/// </summary>
	public struct SampleDescription
	{
		int count;
		int quality;

		public int Count
		{
            get { return this.count; }
			set { this.count = value; }
		}

		public int Quality
		{
            get { return this.quality; }
			set { this.quality = value; }
		}

		public SampleDescription(int count, int quality)
		{
			this.Count = count;
			this.Quality = quality;
		}
	}

	public struct SharedResource
	{
		IntPtr handle;

		public IntPtr Handle
		{
            get { return this.handle; }
			set { this.handle = value; }
		}

		/// <summary>
		/// This overload widens through new IntPtr(int), which sign-extends on 64-bit. A handle of
		/// -1 therefore becomes all ones, not 0xFFFFFFFF.
		/// </summary>
		public SharedResource(int handle)
		{
			this.Handle = new IntPtr(handle);
		}

		public SharedResource(IntPtr handle)
		{
			this.Handle = handle;
		}
    }

	/// <summary>
	/// Surface size, format and multisampling, held plainly with no native conversion defined here.
	/// </summary>
	public struct SurfaceDescription
	{
		int width;
		int height;
		Format format;
		SampleDescription sampleDescription;

		public int Width
		{
            get { return this.width; }
			set { this.width = value; }
		}

		public int Height
		{
            get { return this.height; }
			set { this.height = value; }
		}

		public Format Format
		{
            get { return this.format; }
			set { this.format = value; }
		}

		public SampleDescription SampleDescription
		{
            get { return this.sampleDescription; }
			set { this.sampleDescription = value; }
		}

		public SurfaceDescription(int width, int height, Format format, SampleDescription sampleDescription)
		{
			this.Width = width;
			this.Height = height;
			this.Format = format;
			this.SampleDescription = sampleDescription;
		}
	}

	/// <summary>
	/// Swap chain settings: the back buffers' mode, multisampling, usage and count, the window that
	/// Present shows them in, windowed or full screen, the swap effect and the flags.
	/// </summary>
	public struct SwapChainDescription
	{
		ModeDescription bufferDescription;
		SampleDescription sampleDescription;
		Usage bufferUsage;
		int bufferCount;
		IntPtr outputWindow;
		bool windowed;
		SwapEffect swapEffect;
		SwapChainFlag flags;

		public ModeDescription BufferDescription
		{
			get { return this.bufferDescription; }
			set { this.bufferDescription = value; }
		}

		public SampleDescription SampleDescription
		{
			get { return this.sampleDescription; }
			set { this.sampleDescription = value; }
		}

		public Usage BufferUsage
		{
			get { return this.bufferUsage; }
			set { this.bufferUsage = value; }
		}

		public int BufferCount
		{
			get { return this.bufferCount; }
			set { this.bufferCount = value; }
		}

		public IntPtr OutputWindow
		{
			get { return this.outputWindow; }
			set { this.outputWindow = value; }
		}

		public bool Windowed
		{
			get { return this.windowed; }
			set { this.windowed = value; }
		}

		public SwapEffect SwapEffect
		{
			get { return this.swapEffect; }
			set { this.swapEffect = value; }
		}

		public SwapChainFlag Flags
		{
			get { return this.flags; }
			set { this.flags = value; }
		}

		/// <summary>
		/// The native description with the same values.
		/// </summary>
		internal DXGI_SWAP_CHAIN_DESC ToNative()
		{
			// Starts from a zeroed native struct and copies each field. A field added to this
			// struct stays zero natively until it is also copied here.
			DXGI_SWAP_CHAIN_DESC returnValue = new DXGI_SWAP_CHAIN_DESC();

			// The int-to-uint casts keep the bits and no range check happens here, so a width of
			// -1 arrives as 4294967295.
			returnValue.BufferDesc.Width = (uint)this.BufferDescription.Width;
			returnValue.BufferDesc.Height = (uint)this.BufferDescription.Height;
			returnValue.BufferDesc.RefreshRate.Numerator = (uint)this.BufferDescription.RefreshRate.Numerator;
			returnValue.BufferDesc.RefreshRate.Denominator = (uint)this.BufferDescription.RefreshRate.Denominator;
			// Format and the enum fields below are cast straight through, so their numeric values
			// must equal the native constants.
			returnValue.BufferDesc.Format = (DXGI_FORMAT)this.BufferDescription.Format;
			returnValue.BufferDesc.ScanlineOrdering = (int)this.BufferDescription.ScanlineOrdering;
			returnValue.BufferDesc.Scaling = (int)this.BufferDescription.Scaling;
			returnValue.SampleDesc.Count = (uint)this.SampleDescription.Count;
			returnValue.SampleDesc.Quality = (uint)this.SampleDescription.Quality;
			returnValue.BufferUsage = (uint)this.BufferUsage;
			returnValue.BufferCount = (uint)this.BufferCount;
			returnValue.OutputWindow = this.OutputWindow;
			// Native BOOL is an int, so true becomes 1 and false becomes 0.
			returnValue.Windowed = this.Windowed ? 1 : 0;
			returnValue.SwapEffect = (int)this.SwapEffect;
			returnValue.Flags = (uint)this.Flags;

			return returnValue;
		}
	}
}
