/*
 * Enumerations that type the integer values exchanged with DXGI: adapter and swap-chain flags,
 * pixel formats, error and status codes, display mode options, residency and resource priorities.
 * Every member carries an explicit value on an int-backed enum, so members keep their numbers
 * whatever the declaration order and convert to and from int without loss.
 */
namespace ManagedDirectX.DXGI
{
	public enum AdapterFlag : int
	{
		/// <summary>
		/// With -1 all 32 bits are set, so read as unsigned it is 4294967295.
		/// </summary>
		ForceDWORD = -1,
		None = 0,
		Remote = 1
	}

	public enum EnumModes : int
	{
		Interlaced = 1,
		Scaling = 2
	}

	public enum Error : int
	{
		/// <summary>
		/// OK is 0 and therefore default(Error); every other member is negative, so a sign test
		/// separates success from these codes.
		/// </summary>
		OK = 0,
		UnSupported = -2005270524,
		WasStillDrawing = -2005270518,
		NotFound = -2005270526,
		NotCurrentlyAvailable = -2005270494,
		NonExclusive = -2005270495,
		MoreData = -2005270525,
		InvalidCall = -2005270527,
		GraphicsVidpnSourceInUse = -2005270516,
		FrameStatisticsDisjoint = -2005270517,
		DriverInternalError = -2005270496,
		DeviceReset = -2005270521,
		DeviceRemoved = -2005270523,
		DeviceHung = -2005270522
	}

	public enum Format : int
	{
		/// <summary>
		/// Members are declared from highest to lowest value; UNKNOWN, 0, is default(Format), and
		/// FORCE_UINT, -1, has every bit set.
		/// </summary>
		FORCE_UINT = -1,
		BC7_UNORM_SRGB = 99,
		BC7_UNORM = 98,
		BC7_TYPELESS = 97,
		BC6H_SF16 = 96,
		BC6H_UF16 = 95,
		BC6H_TYPELESS = 94,
		B8G8R8X8_UNORM_SRGB = 93,
		B8G8R8X8_TYPELESS = 92,
		B8G8R8A8_UNORM_SRGB = 91,
		B8G8R8A8_TYPELESS = 90,
		R10G10B10_XR_BIAS_A2_UNORM = 89,
		B8G8R8X8_UNORM = 88,
		B8G8R8A8_UNORM = 87,
		B5G5R5A1_UNORM = 86,
		B5G6R5_UNORM = 85,
		BC5_SNORM = 84,
		BC5_UNORM = 83,
		BC5_TYPELESS = 82,
		BC4_SNORM = 81,
		BC4_UNORM = 80,
		BC4_TYPELESS = 79,
		BC3_UNORM_SRGB = 78,
		BC3_UNORM = 77,
		BC3_TYPELESS = 76,
		BC2_UNORM_SRGB = 75,
		BC2_UNORM = 74,
		BC2_TYPELESS = 73,
		BC1_UNORM_SRGB = 72,
		BC1_UNORM = 71,
		BC1_TYPELESS = 70,
		G8R8_G8B8_UNORM = 69,
		R8G8_B8G8_UNORM = 68,
		R9G9B9E5_SHAREDEXP = 67,
		R1_UNORM = 66,
		A8_UNORM = 65,
		R8_SINT = 64,
		R8_SNORM = 63,
		R8_UINT = 62,
		R8_UNORM = 61,
		R8_TYPELESS = 60,
		R16_SINT = 59,
		R16_SNORM = 58,
		R16_UINT = 57,
		R16_UNORM = 56,
		D16_UNORM = 55,
		R16_FLOAT = 54,
		R16_TYPELESS = 53,
		R8G8_SINT = 52,
		R8G8_SNORM = 51,
		R8G8_UINT = 50,
		R8G8_UNORM = 49,
		R8G8_TYPELESS = 48,
		X24_TYPELESS_G8_UINT = 47,
		R24_UNORM_X8_TYPELESS = 46,
		D24_UNORM_S8_UINT = 45,
		R24G8_TYPELESS = 44,
		R32_SINT = 43,
		R32_UINT = 42,
		R32_FLOAT = 41,
		D32_FLOAT = 40,
		R32_TYPELESS = 39,
		R16G16_SINT = 38,
		R16G16_SNORM = 37,
		R16G16_UINT = 36,
		R16G16_UNORM = 35,
		R16G16_FLOAT = 34,
		R16G16_TYPELESS = 33,
		R8G8B8A8_SINT = 32,
		R8G8B8A8_SNORM = 31,
		R8G8B8A8_UINT = 30,
		R8G8B8A8_UNORM_SRGB = 29,
		R8G8B8A8_UNORM = 28,
		R8G8B8A8_TYPELESS = 27,
		R11G11B10_FLOAT = 26,
		R10G10B10A2_UINT = 25,
		R10G10B10A2_UNORM = 24,
		R10G10B10A2_TYPELESS = 23,
		X32_TYPELESS_G8X24_UINT = 22,
		R32_FLOAT_X8X24_TYPELESS = 21,
		D32_FLOAT_S8X24_UINT = 20,
		R32G8X24_TYPELESS = 19,
		R32G32_SINT = 18,
		R32G32_UINT = 17,
		R32G32_FLOAT = 16,
		R32G32_TYPELESS = 15,
		R16G16B16A16_SINT = 14,
		R16G16B16A16_SNORM = 13,
		R16G16B16A16_UINT = 12,
		R16G16B16A16_UNORM = 11,
		R16G16B16A16_FLOAT = 10,
		R16G16B16A16_TYPELESS = 9,
		R32G32B32_SINT = 8,
		R32G32B32_UINT = 7,
		R32G32B32_FLOAT = 6,
		R32G32B32_TYPELESS = 5,
		R32G32B32A32_SINT = 4,
		R32G32B32A32_UINT = 3,
		R32G32B32A32_FLOAT = 2,
		R32G32B32A32_TYPELESS = 1,
		UNKNOWN = 0
	}

	public enum GIMap : int
	{
		/// <summary>
		/// Values are distinct bits, so they combine with bitwise OR; for example, Read | Write
		/// gives 3.
		/// </summary>
		Read = 1,
		Write = 2,
		Discard = 4
	}

	public enum ModeRotation : int
	{
		Unspecified = 0,
		Identity = 1,
		Rotate90 = 2,
		Rotate180 = 3,
		Rotate270 = 4
	}

	public enum ModeScaling : int
	{
		Unspecified = 0,
		Centered = 1,
		Stretched = 2
	}

	public enum ModeScalingOrder : int
	{
		Unspecified = 0,
		Progressive = 1,
		UpperFieldFirst = 2,
		LowerFieldFirst = 3
	}

	public enum Present : int
	{
		PresentTest = 1,
		DoNotSequence = 2
	}

	public enum Residency : int
	{
		FullyResident = 1,
		InSharedMemory = 2,
		EvictedToDisk = 3
	}

	/// <summary>
	/// High and Maximum are negative because their bit patterns exceed int.MaxValue. Read as uint,
	/// High is 2684354560, which is above Normal's 2013265920, so compare these members as uint to
	/// keep Minimum through Maximum ascending.
	/// </summary>
	public enum ResourcePriority : int
	{
		Minimum = 671088640,
		Low = 1342177280,
		Normal = 2013265920,
		High = -1610612736,
		Maximum = -939524096
	}

	/// <summary>
	/// No member is 0, so default(Status) matches none of them.
	/// </summary>
	public enum Status : int
	{
		ChangeInProgress = 142213128,
		Changed = 142213127,
		Occluded = 142213121
	}

	public enum SwapChainFlag : int
	{
		AllowModeSwitch = 2,
		NonPreRotated = 1
	}

	public enum SwapEffect : int
	{
		Discard = 0,
		Sequential = 1
	}

	/// <summary>
	/// Each value is a distinct bit from 16 to 256, so usages combine with OR.
	/// </summary>
	public enum Usage : int
	{
		RenderTargetOutput = 32,
		ShaderInput = 16,
		ReadOnly = 256,
		Shared = 128,
		BackBuffer = 64
	}

	public enum WindowAssociation : int
	{
		/// <summary>
		/// None, 0, sets no bit; the others are single bits that can be combined.
		/// </summary>
		None = 0,
		NoWindowChanges = 1,
		NoAltEnter = 2,
		NoPrintScreen = 4
	}
}
