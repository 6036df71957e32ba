using System.Runtime.InteropServices;

namespace ManagedDirectX.Direct3D11.Thread
{
	/// <summary>
	/// What a background resource load fills in: its result code and, once loaded, the resource.
	/// The loader that polls it frees it with delete.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct ResourceContainer
	{
		internal int result;
		internal ID3D11Resource* resource;
	}

	/// <summary>
	/// What a background shader-resource-view load fills in: its result code and, once loaded, the view.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal unsafe struct ShaderResourceContainer
	{
		internal int hr;
		internal ID3D11ShaderResourceView* resourceView;
	}
}
