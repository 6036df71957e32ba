/*
 * Convenience overloads on the Device class that fill in defaults and forward to the fuller
 * CreateDevice, CreateDeviceAndSwapChain and CreateGeometryShaderWithStreamOutput overloads of the
 * same class. Each device-creating overload builds the same six-entry feature-level list, from
 * Level_11 down to Level_9_1, and discards the feature level that comes back. CheckVersion turns
 * the native D3DX11 version check into a bool. BlendState is a thin wrapper that hands a native
 * blend-state pointer to its DeviceChild base.
 */
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;
using ManagedDirectX.Common;
using static d3dx11;
using ManagedDirectX.Direct3D11.Shader11;

namespace ManagedDirectX.Direct3D11
{
	public partial class Device : IBaseDX11
	{
		/// <summary>
		/// Wraps an existing native device pointer, which is cast to IUnknown* because the base
		/// class stores interfaces in that form.
		/// </summary>
		unsafe internal Device(ID3D11Device *pointer): base((IUnknown*)pointer) {}

		public static Device CreateDevice(DriverType driverType, CreateDeviceFlag flags, out DeviceContext deviceContext)
		{
			// The levels are listed highest first, so the newest level the hardware supports is
			// the one tried first; reordering the entries changes which level a device gets.
			FeatureLevel[] featureLevels = new FeatureLevel[6];

			featureLevels[0] = FeatureLevel.Level_11;
			featureLevels[1] = FeatureLevel.Level_10_1;
			featureLevels[2] = FeatureLevel.Level_10;
			featureLevels[3] = FeatureLevel.Level_9_3;
			featureLevels[4] = FeatureLevel.Level_9_2;
			featureLevels[5] = FeatureLevel.Level_9_1;

			FeatureLevel featureLevel;
			// A null adapter lets the runtime choose the default adapter. The level actually
			// chosen is returned in featureLevel and dropped here.
			Device device = CreateDevice(null, driverType, flags, featureLevels, out featureLevel, out deviceContext);

			return device;
		}

		/// <summary>
		/// Uses the default adapter and no creation flags; only the swap-chain description and
		/// driver type come from the caller.
		/// </summary>
		public static Device CreateDeviceAndSwapChain(DriverType driverType, SwapChainDescription description, out GISwapChain swapChain, out DeviceContext deviceContext)
		{
			FeatureLevel[] featureLevels = new FeatureLevel[6];
			featureLevels[0] = FeatureLevel.Level_11;
			featureLevels[1] = FeatureLevel.Level_10_1;
			featureLevels[2] = FeatureLevel.Level_10;
			featureLevels[3] = FeatureLevel.Level_9_3;
			featureLevels[4] = FeatureLevel.Level_9_2;
			featureLevels[5] = FeatureLevel.Level_9_1;

			FeatureLevel featureLevel;

			// A flags value of 0 means no creation flags are set.
			Device device = CreateDeviceAndSwapChain(null, driverType, 0, description, out swapChain, featureLevels, out featureLevel, out deviceContext);

			return device;
		}

		/// <summary>
		/// Lets the caller pick the adapter, while flags stay at 0 and the feature-level list stays
		/// the same as in the other overloads.
		/// </summary>
		public static Device CreateDeviceAndSwapChain(GIAdapter adapter, DriverType driverType, SwapChainDescription description, out GISwapChain swapChain, out DeviceContext deviceContext)
		{
			FeatureLevel[] featureLevels = new FeatureLevel[6];
			featureLevels[0] = FeatureLevel.Level_11;
			featureLevels[1] = FeatureLevel.Level_10_1;
			featureLevels[2] = FeatureLevel.Level_10;
			featureLevels[3] = FeatureLevel.Level_9_3;
			featureLevels[4] = FeatureLevel.Level_9_2;
			featureLevels[5] = FeatureLevel.Level_9_1;

			FeatureLevel featureLevel;

			Device device = CreateDeviceAndSwapChain(adapter, driverType, 0, description, out swapChain, featureLevels, out featureLevel, out deviceContext);

			return device;
		}

		/// <summary>
		/// Same as the flag-less overload, but forwards the caller's flags with the default
		/// adapter.
		/// </summary>
		public static Device CreateDeviceAndSwapChain(DriverType driverType, CreateDeviceFlag flags, SwapChainDescription description, out GISwapChain swapChain, out DeviceContext deviceContext)
		{
			FeatureLevel[] featureLevels = new FeatureLevel[6];

			featureLevels[0] = FeatureLevel.Level_11;
			featureLevels[1] = FeatureLevel.Level_10_1;
			featureLevels[2] = FeatureLevel.Level_10;
			featureLevels[3] = FeatureLevel.Level_9_3;
			featureLevels[4] = FeatureLevel.Level_9_2;
			featureLevels[5] = FeatureLevel.Level_9_1;

			FeatureLevel featureLevel;
			Device device = CreateDeviceAndSwapChain(null, driverType, flags, description, out swapChain, featureLevels, out featureLevel, out deviceContext);

			return device;
		}

		/// <summary>
		/// Passes -1 for the rasterized stream and null for the class linkage, the same defaults
		/// the other short overloads use for whichever argument they lack.
		/// </summary>
		public GeometryShader CreateGeometryShaderWithStreamOutput(byte[] shaderBytecode, StreamOutputDeclarationEntry[] declarationEntry, int[] strides)
		{
			GeometryShader shader = CreateGeometryShaderWithStreamOutput(shaderBytecode, declarationEntry, strides, -1, null);

			return shader;
		}

		public GeometryShader CreateGeometryShaderWithStreamOutput(byte[] shaderBytecode, StreamOutputDeclarationEntry[] declarationEntry, int[] strides, ClassLinkage classLinkage)
		{
			GeometryShader shader = CreateGeometryShaderWithStreamOutput(shaderBytecode, declarationEntry, strides, -1, classLinkage);

			return shader;
		}

		/// <summary>
		/// Takes an explicit rasterized stream index but no class linkage.
		/// </summary>
		public GeometryShader CreateGeometryShaderWithStreamOutput(byte[] shaderBytecode, StreamOutputDeclarationEntry[] declarationEntry, int[] strides, int rasterizedStream)
		{
			GeometryShader shader = CreateGeometryShaderWithStreamOutput(shaderBytecode, declarationEntry, strides, rasterizedStream, null);

			return shader;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool CheckVersion(int D3DSDKVersion, int D3DXSDKVersion)
		{
			// The two ints are cast to uint before the call, so a negative argument wraps around;
			// for example, -1 arrives as 4294967295. Any nonzero native result becomes true.
			bool returnValue = D3DX11CheckVersion((uint)D3DSDKVersion, (uint)D3DXSDKVersion) != 0;

			return returnValue;
		}
	}

	/// <summary>
	/// Exposes a native blend-state object by passing its pointer to DeviceChild as the generic
	/// device-child interface.
	/// </summary>
	public class BlendState : DeviceChild
	{
		unsafe internal BlendState(ID3D11BlendState *pointer) : base((ID3D11DeviceChild*)pointer) {}
	}
}
