/*
 * Tests the Direct3D 11 wrappers directly: device creation and feature levels, buffers and
 * textures read back through staging or mapped memory, row-pitch handling in MappedSubResource,
 * native struct sizes, shader compiling, disassembly and their errors, rasterizer descriptions,
 * subresource numbering, disposal, and the D3DX filter and normal-map calls. Native<T> recovers
 * the object behind any wrapper so that tests can read its recorded calls, bindings and memory;
 * the other test classes import it with using static. Each test makes and disposes its own device
 * through MakeDevice.
 */
using System;
using System.IO;
using ManagedDirectX;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Resource11;
using ManagedDirectX.Direct3D11.Shader11;
using Xunit;
using Buffer = ManagedDirectX.Direct3D11.Resource11.Buffer;

namespace Tests
{
	// Classes that use WinForms or System.Drawing run one at a time: the fonts under libgdiplus
	// (fontconfig, pango) are not thread-safe.
	[Collection("libgdiplus")]
	public class Direct3D11Tests
	{
		const string ComputeSource =
			"RWStructuredBuffer<float4> Result : register(u0);\n" +
			"[numthreads(64, 1, 1)]\n" +
			"void CSMain(uint3 id : SV_DispatchThreadID) { Result[id.x] = float4(id.x, SCALE, 0, 1); }\n";

		static Device MakeDevice(out DeviceContext context)
		{
			// No feature-level list is passed, and the device made this way reports Level_11.
			return Device.CreateDevice(DriverType.Hardware, CreateDeviceFlag.SingleThreaded, out context);
		}

		/// <summary>The stand-in object behind a wrapper (the other test classes use it too).</summary>
		internal static unsafe T Native<T>(IBaseInterface item) where T : ComObject
		{
			return ComObject.From<T>(item.GetInternalPointer().ToPointer());
		}

		[Fact]
		public void DeviceAndContextReportTheFirstFeatureLevel()
		{
			DeviceContext context;
			FeatureLevel level;
			// Given a list, the first level in it is chosen, so Level_10_1 wins although Level_11
			// follows.
			using (Device device = Device.CreateDevice(null, DriverType.Hardware, 0, new[] { FeatureLevel.Level_10_1, FeatureLevel.Level_11 }, out level, out context))
			using (context)
			{
				Assert.Equal(FeatureLevel.Level_10_1, level);
				Assert.Equal(FeatureLevel.Level_10_1, device.FeatureLevel);
				Assert.True(context.IsValid);
			}
			using (Device device = MakeDevice(out context))
			using (context)
				Assert.Equal(FeatureLevel.Level_11, device.FeatureLevel);
		}

		[Fact]
		public void BufferCopiedIntoStagingReadsBack()
		{
			DeviceContext context;
			using (Device device = MakeDevice(out context))
			using (context)
			{
				int[] values = { 1, -2, 3, 40000, 5, 6, 7, 8 };
				byte[] bytes = new byte[values.Length * 4];
				// BlockCopy copies raw memory, so each int becomes 4 little-endian bytes.
				System.Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
				// A structured buffer with a stride of 4 holds one int per element, filled from
				// bytes when it is created.
				BufferDescription description = new BufferDescription { ByteWidth = bytes.Length, BindFlags = BindingFlag.UnorderedAccess, MiscFlags = ResourceMiscFlag.BufferStructured, StructureByteStride = 4 };
				// The staging copy has no bind flags and CPU read access; it is the resource that
				// Map reads, after CopyResource fills it.
				BufferDescription stagingDescription = new BufferDescription { ByteWidth = bytes.Length, Usage = Usage.Staging, CPUAccessFlags = CPUAccessFlag.Read };
				using (Buffer buffer = device.CreateBuffer(description, new SubResourceData(bytes, 0, 0)))
				using (Buffer staging = device.CreateBuffer(stagingDescription))
				{
					context.CopyResource(buffer, staging);
					MappedSubResource mapped = context.Map(staging, 0, Map.Read, MapFlags.None);
					Assert.Equal(values, mapped.ReadData1D<int>(values.Length));
					context.Unmap(staging, 0);
				}
			}
		}

		[Fact]
		public void MappedRowsLieRowPitchApart()
		{
			IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(24);
			try
			{
				// Every byte starts as -1, so any bytes the write skips stay visible.
				for (int offset = 0; offset < 24; offset += 4)
					System.Runtime.InteropServices.Marshal.WriteInt32(memory, offset, -1);
				MappedSubResource mapped = new MappedSubResource { Data = memory, RowPitch = 12, DepthPitch = 24 };
				int[,] grid = { { 1, 2 }, { 3, 4 } };
				// WriteData2D puts row r at Data + r * RowPitch: row 0 at bytes 0 to 7 and row 1
				// at 12 to 19, leaving bytes 8 to 11 at -1.
				mapped.WriteData2D(grid);
				Assert.Equal(new[] { 3, -1 }, new[] { System.Runtime.InteropServices.Marshal.ReadInt32(memory, 12), System.Runtime.InteropServices.Marshal.ReadInt32(memory, 8) });
				// ReadData2D reads with the same row pitch, so the grid comes back unchanged.
				Assert.Equal(grid, mapped.ReadData2D<int>(2, 2));
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(memory);
			}
		}

		[Fact]
		public void QueryDataMarshalsAtItsNativeSize()
		{
			// Eleven 8-byte counters give 88 bytes.
			Assert.Equal(11 * 8, System.Runtime.InteropServices.Marshal.SizeOf(typeof(QueryDataPipelineStatistics)));
		}

		[Fact]
		public unsafe void ComputeShaderCompilesAndDispatchIsRecorded()
		{
			// The macro defines SCALE as 2.0, which the source needs in order to compile.
			byte[] code = BaseShader.CompileShader(ComputeSource, new[] { new ShaderMacro("SCALE", "2.0") }, "CSMain", "cs_5_0", HLSLFlags.Debug);
			// The first four bytes must match a fixed magic word, and the disassembly must show a
			// compute entry point.
			Assert.Equal(0x07230203u, BitConverter.ToUInt32(code, 0));
			Assert.Contains("OpEntryPoint GLCompute", BaseShader.DisassembleShader(code, false));

			DeviceContext context;
			using (Device device = MakeDevice(out context))
			using (context)
			using (ComputeShader shader = device.CreateComputeShader(code))
			{
				context.CSSetShader(shader);
				// Dispatch is recorded last, with its three group counts as arguments.
				context.Dispatch(4, 2, 1);
				ContextObject native = Native<ContextObject>(context);
				Assert.Same(Native<ComObject>(shader), native.Bound("CS.Shader"));
				D3D11Call call = native.Calls[native.Calls.Count - 1];
				Assert.Equal("Dispatch", call.Name);
				Assert.Equal(new[] { 4, 2, 1 }, call.Arguments);
			}
		}

		[Fact]
		public void SourceWithoutTheEntryPointThrowsWithTheCompilersText()
		{
			// SCALE is replaced so that the only error is the missing entry point; the second call
			// leaves SCALE undefined, and the compiler's text names it.
			DirectXException error = Assert.Throws<DirectXException>(() => BaseShader.CompileShader(ComputeSource.Replace("SCALE", "2.0"), "Missing", "cs_5_0", HLSLFlags.None));
			Assert.Contains("Entry point not found", error.Message);
			Assert.NotEqual(0, error.ErrorCode);
			error = Assert.Throws<DirectXException>(() => BaseShader.CompileShader(ComputeSource, "CSMain", "cs_5_0", HLSLFlags.None));
			Assert.Contains("SCALE", error.Message);
		}

		[Fact]
		public void ShaderResourceViewFromAMissingFileThrows()
		{
			DeviceContext context;
			using (Device device = MakeDevice(out context))
			using (context)
			{
				DirectXException error = Assert.Throws<DirectXException>(() => ShaderResourceView.CreateShaderResourceViewFromFile(device, Path.Combine(Path.GetTempPath(), "no-such-image.png")));
				// A missing image file gives this exact error code.
				Assert.Equal(unchecked((int)0x887C0002), error.ErrorCode);
			}
		}

		[Fact]
		public void RasterizerStateGivesBackItsDescription()
		{
			RasterizerDescription description = new RasterizerDescription { FillMode = FillMode.Wireframe, CullMode = CullMode.Front, FrontCounterClockwise = true, DepthBias = 3, SlopeScaledDepthBias = 0.5f, ScissorEnable = true };
			DeviceContext context;
			using (Device device = MakeDevice(out context))
			using (context)
			using (RasterizerState state = device.CreateRasterizerState(description))
				Assert.Equal(description, state.GetDescription());
		}

		[Fact]
		public void CalcSubresourceCountsLevelsPerSlice()
		{
			// Subresource numbers run through all mip levels of a slice first: mip 2 of slice 1
			// with 4 levels is 2 + 1 * 4 = 6.
			Assert.Equal(6, Resource.CalcSubresource(2, 1, 4));
			Assert.True(Device.CheckVersion(7, 43));
			Assert.False(Device.CheckVersion(7, 42));
		}

		[Fact]
		public void DisposeLeavesTheWrapperInvalid()
		{
			DeviceContext context;
			Device device = MakeDevice(out context);
			Buffer buffer = device.CreateBuffer(new BufferDescription { ByteWidth = 16 });
			unsafe
			{
				ResourceObject native = Native<ResourceObject>(buffer);
				// The first Dispose frees the native object and invalidates the wrapper; the
				// second Dispose below must not throw.
				buffer.Dispose();
				Assert.False(buffer.IsValid);
				Assert.True(native.Freed);
			}
			buffer.Dispose();
			context.Dispose();
			device.Dispose();
			Assert.False(context.IsValid);
			Assert.False(device.IsValid);
		}

		[Fact]
		public unsafe void FilterTextureAndNormalMapWorkOnTheTexture()
		{
			DeviceContext context;
			using (Device device = MakeDevice(out context))
			using (context)
			{
				// Three mip levels of a 4 x 4 texture are 4 x 4, 2 x 2 and 1 x 1.
				Texture2DDescription description = new Texture2DDescription { Width = 4, Height = 4, MipLevels = 3, ArraySize = 1, Format = ManagedDirectX.DXGI.Format.R8G8B8A8_UNORM, SampleDescription = new ManagedDirectX.DXGI.SampleDescription(1, 0) };
				using (Texture2D heights = device.CreateTexture2D(description))
				using (Texture2D normals = device.CreateTexture2D(description))
				{
					TextureObject native = Native<TextureObject>(heights);
					byte* level0 = (byte*)native.Memory;
					for (int y = 0; y < 4; y++)
						for (int x = 0; x < 4; x++)
							level0[(y * 4 + x) * 4] = (byte)(x * 60);
					// The box filter averages 2 x 2 blocks from level 0: red (0, 60) gives 30 and
					// (120, 180) gives 150 in level 1, and level 2 averages those to 90.
					heights.FilterTexture(context, 0, ManagedDirectX.Direct3DX11.FilterFlag.Box);
					byte* level1 = (byte*)native.SubresourceMemory(1);
					Assert.Equal(30, level1[0]);
					Assert.Equal(150, level1[4]);
					Assert.Equal(90, ((byte*)native.SubresourceMemory(2))[0]);

					Texture2D.ComputeNormalMap(heights, 0, ManagedDirectX.Direct3DX11.ChannelFlag.Red, 1, normals, context);
					// Texel (1, 1) of the 4 x 4 normal map starts at byte 4 * (1 * 4 + 1) = 20.
					byte* normal = (byte*)Native<TextureObject>(normals).Memory + 4 * (1 * 4 + 1);
					// height rises by 120/255 over two texels along x: the normal (-0.426, 0, 0.905) leans to -x
					Assert.Equal(new byte[] { 73, 128, 243, 255 }, new[] { normal[0], normal[1], normal[2], normal[3] });
				}
			}
		}
	}
}
