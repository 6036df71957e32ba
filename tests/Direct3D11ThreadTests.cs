/*
 * Covers paths outside the helpers: a texture and a view loaded asynchronously through a
 * ThreadPump, a failed load reported by Process, shader includes served by an IncludeBase
 * subclass, the shorter stream-output geometry shader overloads, and disassembly headed by a
 * comment. The loader tests share Poll, which calls Process until it returns true, requires
 * Interface to stay null until then and gives up after 1000 rounds of 10 ms. Textures are checked
 * through Native<T> from Direct3D11Tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using ManagedDirectX;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Resource11;
using ManagedDirectX.Direct3D11.Shader11;
using ManagedDirectX.Direct3D11.Thread;
using ManagedDirectX.Direct3DX11;
using Xunit;
using static Tests.Direct3D11Tests;

namespace Tests
{
	/// <summary>Loads through a thread pump, includes served by an IncludeBase, and the Direct3D 11 jobs no helper uses.</summary>
	[Collection("libgdiplus")]
	public class Direct3D11ThreadTests
	{
		const string GeometrySource =
			"struct V { float4 position : SV_Position; };\n" +
			"[maxvertexcount(1)]\n" +
			"void GSMain(point V input[1], inout PointStream<V> stream) { stream.Append(input[0]); }\n";

		static T Poll<T>(IAsyncLoader<T> loader) where T : class
		{
			// Process returns false while the load runs; the bound of 1000 sleeps of 10 ms caps
			// the wait at about ten seconds.
			for (int i = 0; !loader.Process(); i++)
			{
				Assert.Null(loader.Interface);
				Assert.True(i < 1000, "the load did not finish");
				System.Threading.Thread.Sleep(10);
			}
			return loader.Interface;
		}

		[Fact]
		public unsafe void TextureAndViewLoadAsynchronouslyThroughProcess()
		{
			// A fresh GUID keeps the file name from clashing with other runs, and finally deletes
			// the file even when a check fails.
			string path = Path.Combine(Path.GetTempPath(), "async-load-" + Guid.NewGuid().ToString("N") + ".png");
			using (Bitmap bitmap = new Bitmap(4, 2))
			{
				// Only texel (1, 0) of the 4 x 2 bitmap gets a colour, so its bytes can be found
				// in the loaded texture.
				bitmap.SetPixel(1, 0, Color.FromArgb(255, 200, 100, 50));
				bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			}
			DeviceContext context;
			try
			{
				using (Device device = Device.CreateDevice(DriverType.Hardware, CreateDeviceFlag.SingleThreaded, out context))
				using (context)
				using (ThreadPump pump = ThreadPump.CreateThreadPump(0, 0))
				using (ResourceAsyncLoader textureLoader = Resource.CreateTextureFromFile(device, path, pump))
				using (ShaderResourceViewAsyncLoader viewLoader = ShaderResourceView.CreateShaderResourceViewFromFile(device, path, pump))
				using (Resource texture = Poll(textureLoader))
				using (ShaderResourceView view = Poll(viewLoader))
				{
					TextureObject loaded = Native<TextureObject>(texture);
					Assert.Equal(new[] { 4, 2 }, new[] { loaded.Width, loaded.Height });
					// Texel (1, 0) starts at byte 4; its bytes come out as red, green, blue,
					// alpha: 200, 100, 50, 255.
					byte* texel = (byte*)loaded.Memory + 4;
					Assert.Equal(new byte[] { 200, 100, 50, 255 }, new[] { texel[0], texel[1], texel[2], texel[3] });
					Assert.Equal(4, ((TextureObject)Native<ViewObject>(view).Resource).Width);
					// Once finished, Process goes on returning true.
					Assert.True(textureLoader.Process());
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void MissingFileThroughProcessThrows()
		{
			string path = Path.Combine(Path.GetTempPath(), "no-such-image.png");
			DeviceContext context;
			using (Device device = Device.CreateDevice(DriverType.Hardware, CreateDeviceFlag.SingleThreaded, out context))
			using (context)
			using (ThreadPump pump = ThreadPump.CreateThreadPump(0, 0))
			using (ResourceAsyncLoader textureLoader = Resource.CreateTextureFromFile(device, path, pump))
			using (ShaderResourceViewAsyncLoader viewLoader = ShaderResourceView.CreateShaderResourceViewFromFile(device, path, pump))
			{
				// Creating the loaders does not throw; the error comes out of Process, inside
				// Poll.
				Assert.Equal(unchecked((int)0x887C0002), Assert.Throws<DirectXException>(() => Poll(textureLoader)).ErrorCode);
				Assert.Equal(unchecked((int)0x887C0002), Assert.Throws<DirectXException>(() => Poll(viewLoader)).ErrorCode);
			}
		}

		/// <summary>Serves files from a table and records each Open and Close.</summary>
		class TableInclude : IncludeBase
		{
			public Dictionary<string, string> Files = new Dictionary<string, string>();
			public List<string> Calls = new List<string>();

			public override byte[] Open(IncludeType includeType, string filename, string parentData)
			{
				// Each call is logged with its include type, file name and parent text, or "null"
				// for a top-level include.
				Calls.Add("Open " + includeType + " " + filename + " " + (parentData ?? "null"));
				// Only files in the table can be opened; any other name throws from the dictionary
				// lookup.
				return Encoding.Default.GetBytes(Files[filename]);
			}

			public override void Close(string parentData)
			{
				Calls.Add("Close " + parentData);
			}
		}

		[Fact]
		public void IncludeServedByAnIncludeBaseCompiles()
		{
			TableInclude include = new TableInclude();
			include.Files["scale.hlsli"] = "#include \"value.hlsli\"\n#define SCALE VALUE\n";
			include.Files["value.hlsli"] = "#define VALUE 2.0\n";
			string source = "#include <scale.hlsli>\nRWStructuredBuffer<float> Result : register(u0);\n[numthreads(1, 1, 1)]\nvoid CSMain() { Result[0] = SCALE; }\n";
			// No macros are passed; SCALE comes from scale.hlsli, which defines it from VALUE in
			// value.hlsli.
			byte[] code = BaseShader.CompileShader(source, null, include, "CSMain", "cs_5_0", HLSLFlags.None);
			Assert.Equal(0x07230203u, BitConverter.ToUInt32(code, 0));
			// The angle-bracket include opens as System with a null parent, and the quoted one
			// nested in it opens as Local with scale.hlsli's text as its parent; Close receives
			// each file's own text, innermost first.
			Assert.Equal(new[]
			{
				"Open System scale.hlsli null",
				"Open Local value.hlsli " + include.Files["scale.hlsli"],
				"Close " + include.Files["value.hlsli"],
				"Close " + include.Files["scale.hlsli"],
			}, include.Calls);
			Assert.Equal(IntPtr.Zero, include.GetPointer());
		}

		[Fact]
		public void ShortStreamOutputOverloadsReachTheFullOneWithNoRasterizedStream()
		{
			byte[] code = BaseShader.CompileShader(GeometrySource, "GSMain", "gs_5_0", HLSLFlags.None);
			// One entry of 4 components, 4 bytes each, matches the stride of 16 passed to each
			// overload.
			StreamOutputDeclarationEntry[] entries = { new StreamOutputDeclarationEntry { SemanticName = "SV_Position", ComponentCount = 4 } };
			DeviceContext context;
			using (Device device = Device.CreateDevice(DriverType.Hardware, CreateDeviceFlag.SingleThreaded, out context))
			using (context)
			using (ClassLinkage linkage = device.CreateClassLinkage())
			using (GeometryShader plain = device.CreateGeometryShaderWithStreamOutput(code, entries, new[] { 16 }))
			using (GeometryShader linked = device.CreateGeometryShaderWithStreamOutput(code, entries, new[] { 16 }, linkage))
			using (GeometryShader rasterized = device.CreateGeometryShaderWithStreamOutput(code, entries, new[] { 16 }, 0))
			{
				foreach (GeometryShader shader in new[] { plain, linked })
				{
					ShaderObject native = Native<ShaderObject>(shader);
					// The overloads without a rasterized stream give the same entries and strides
					// as the full call, with uint.MaxValue as the rasterized stream.
					Assert.Equal(new[] { "0:SV_Position0.0+4@0" }, native.StreamOutput);
					Assert.Equal(new uint[] { 16 }, native.Strides);
					Assert.Equal(uint.MaxValue, native.RasterizedStream);
				}
				// An explicit stream of 0 is passed through unchanged.
				Assert.Equal(0u, Native<ShaderObject>(rasterized).RasterizedStream);
			}
		}

		[Fact]
		public void DisassemblyIsTheBytecodeAsTextLedByTheComment()
		{
			byte[] code = BaseShader.CompileShader(GeometrySource, "GSMain", "gs_5_0", HLSLFlags.None);
			// The comment becomes the first line of the text, prefixed with "; ".
			string text = BaseShader.DisassembleShader(code, false, "point copy");
			Assert.StartsWith("; point copy\n", text);
			Assert.Contains("OpEntryPoint Geometry", text);
		}
	}
}
