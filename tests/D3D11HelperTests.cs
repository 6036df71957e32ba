/*
 * Drives the D3D11Helper layer (DeviceManager, ComputeEffect, EffectShader, HelpFunction,
 * Object3D, FontManager) and checks it through the native objects behind the Direct3D 11 wrappers:
 * bound pipeline slots, recorded calls, buffer descriptions and raw texture memory. Shader files
 * and programs are found through Output, the folder of the test assembly. Tests that rely on the
 * program's own folder or backslash paths call RunAsTheProgram first: in the test runner it starts
 * Tests.exe as a child mono process, whose Main runs the same test by reflection, and the runner's
 * copy returns early once the child exits with 0.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using D3D11Helper;
using ManagedDirectX;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Resource11;
using Xunit;
using static Tests.Direct3D11Tests;
using Buffer = ManagedDirectX.Direct3D11.Resource11.Buffer;

namespace Tests
{
	[Collection("libgdiplus")]
	public class D3D11HelperTests
	{
		/// <summary>
		/// The assembly's CodeBase is a file URI, so it goes through Uri.LocalPath before the
		/// folder is taken.
		/// </summary>
		static string Output { get { return Path.GetDirectoryName(new Uri(typeof(D3D11HelperTests).Assembly.CodeBase).LocalPath); } }

		/// <summary>
		/// FontManager reads its files beside the program (Application.StartupPath) and Object3D
		/// joins paths with backslashes, so their tests run as the program is started: in Tests.exe
		/// from the output folder, with MONO_IOMAP=all. True when this is that run.
		/// </summary>
		static bool RunAsTheProgram(string test)
		{
			// Tests.exe started from Output means this process is already the child run, so the
			// test body should go on here.
			if (Path.GetDirectoryName(Application.ExecutablePath) == Output)
				return true;
			// Standard output is redirected so that a failing child's exception text, printed by
			// Main, becomes the assertion message.
			ProcessStartInfo start = new ProcessStartInfo("mono", "Tests.exe " + test) { WorkingDirectory = Output, UseShellExecute = false, RedirectStandardOutput = true };
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(start))
			{
				// The output is read to the end before WaitForExit, so a child that fills the pipe
				// cannot block while the parent waits.
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, output);
			}
			// False tells the caller to return at once, because the child process has already run
			// the body.
			return false;
		}

		/// <summary>
		/// Runs one test of this class by name: the entry point of Tests.exe.
		/// </summary>
		static int Main(string[] arguments)
		{
			try
			{
				// arguments[0] must name a public instance method of this class; each call gets a
				// fresh instance.
				typeof(D3D11HelperTests).GetMethod(arguments[0]).Invoke(new D3D11HelperTests(), null);
				return 0;
			}
			catch (System.Reflection.TargetInvocationException error)
			{
				// Reflection wraps an exception thrown by the test, so the inner one is printed to
				// give the parent the real failure.
				Console.WriteLine(error.InnerException);
				return 1;
			}
		}

		static TextureObject TextureOf(IBaseDX11 view)
		{
			// The view's native object keeps the resource it was made from; the cast expects that
			// resource to be a texture.
			return (TextureObject)Native<ViewObject>(view).Resource;
		}

		static EffectShader FontEffect(DeviceManager manager)
		{
			// Empty names for the three middle entry points leave the geometry, hull and domain
			// shaders null, as EffectShaderCompilesItsStagesAndBindsAllFive checks.
			return new EffectShader(Path.Combine(Output, "Framework", "FontShader.hlsl"), "VSMain", "PSMain", "", "", "", VersionNumber.Version4, manager);
		}

		[Fact]
		public void TutorialPrintsTheComparison()
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "Tutorial.exe") { WorkingDirectory = Output, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process process = Process.Start(start))
			{
				// With input closed at once, any read the tutorial makes from input sees end of
				// stream instead of waiting.
				process.StandardInput.Close();
				string[] lines = process.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
				process.WaitForExit();

				Assert.Equal(0, process.ExitCode);
				Assert.Equal("STARTING CS Algorithm", lines[0].Trim());
				Assert.StartsWith("Compute Shader ", lines[1]);
				Assert.Equal("STARTING CPU Algorithm", lines[2].Trim());
				Assert.StartsWith("GPU is ", lines[4]);
				Assert.Equal("TEST 1 CS: 0 CPU: 2.718282", lines[5].Trim());
				Assert.Equal(9, lines.Length);
			}
		}

		struct Constants
		{
			/// <summary>
			/// Eight floats make 32 bytes, the ByteWidth expected for the constant buffer below.
			/// </summary>
			public float A, B, C, D, E, F, G, H;
		}

		[Fact]
		public void ComputeDeviceBindsTheEffectAndMakesTheBuffers()
		{
			DeviceManager manager = new DeviceManager();
			ComputeEffect effect = new ComputeEffect(Path.Combine(Output, "CSShader.hlsl"), "CSMain", manager);
			effect.Set(manager);
			Assert.Same(Native<ComObject>(effect.CSShader), Native<ContextObject>(manager.DeviceContextPointer).Bound("CS.Shader"));

			Buffer buffer;
			// 10 elements of 16 bytes give a ByteWidth of 160 and a stride of 16, and the view's
			// Union.Word1 holds the element count 10.
			UnorderedAccessView view = HelpFunction.CreateUAV(manager, 10, 16, out buffer);
			D3D11_BUFFER_DESC uav = Native<BufferObject>(buffer).Description;
			Assert.Equal(new uint[] { 160, 16, 0x88, 0x40 }, new[] { uav.ByteWidth, uav.StructureByteStride, uav.BindFlags, uav.MiscFlags });
			Assert.Equal(10u, Native<ViewObject>(view).Union.Word1);

			D3D11_BUFFER_DESC staging = Native<BufferObject>(HelpFunction.CreateStaging(manager, 64)).Description;
			Assert.Equal(new uint[] { 64, 0, 0x30000 }, new[] { staging.ByteWidth, staging.BindFlags, staging.CPUAccessFlags });
			D3D11_BUFFER_DESC constants = Native<BufferObject>(HelpFunction.CreateConstantBuffer<Constants>(manager)).Description;
			Assert.Equal(new uint[] { 32, 4, 0x10000 }, new[] { constants.ByteWidth, constants.BindFlags, constants.CPUAccessFlags });
		}

		static unsafe uint[] ReadBack(DeviceManager manager, Texture2D texture)
		{
			// Copies the texture into a staging twin of the same size and format that the CPU may
			// read, maps it and reads Width * Height 32-bit texels in one run; the result is right
			// only for a 4-byte format whose rows are not padded.
			Texture2DDescription description = texture.Description;
			description.Usage = ManagedDirectX.Direct3D11.Resource11.Usage.Staging;
			description.BindFlags = BindingFlag.None;
			description.CPUAccessFlags = CPUAccessFlag.Read;
			using (Texture2D staging = manager.DevicePointer.CreateTexture2D(description))
			{
				manager.DeviceContextPointer.CopyResource(texture, staging);
				uint[] returnValue = manager.DeviceContextPointer.Map(staging, 0, Map.Read, MapFlags.None).ReadData1D<uint>(description.Width * description.Height);
				// The mapped pointer is only read before Unmap; the texels are already copied into
				// the managed array.
				manager.DeviceContextPointer.Unmap(staging, 0);
				return returnValue;
			}
		}

		[Fact]
		public unsafe void WindowDeviceClearsPresentsAndResizes()
		{
			using (Form form = new Form { ClientSize = new Size(64, 48) })
			{
				form.Show();
				DeviceManager manager = new DeviceManager(form.Handle, 64, 48);
				ContextObject context = Native<ContextObject>(manager.DeviceContextPointer);
				Assert.Same(Native<ComObject>(manager.RenderTargetPointer), context.Bound("OM.RenderTarget0"));
				Assert.Same(Native<ComObject>(manager.RasterState), context.Bound("RS.State"));

				// Red 1 and alpha 1 in a 4-byte RGBA target are the bytes FF 00 00 FF, which read
				// back as the little-endian uint 0xFF0000FF.
				manager.Clear(1, 0, 0, 1);
				manager.ClearDepth(true, false, 0.25f, 0);
				using (Texture2D backBuffer = Texture2D.GetBuffer(manager.SwapChainPointer))
					Assert.All(ReadBack(manager, backBuffer), texel => Assert.Equal(0xFF0000FFu, texel));
				// The depth value is checked by reading the first 4 bytes of the depth texture and
				// reinterpreting them as a float.
				Assert.Equal(0.25f, BitConverter.ToSingle(BitConverter.GetBytes(System.Runtime.InteropServices.Marshal.ReadInt32(TextureOf(manager.DepthStencilPointer).Memory)), 0));
				manager.Present();
				Assert.Equal(1, Native<SwapChainObject>(manager.SwapChainPointer).PresentCount);

				RenderTargetView oldView = manager.RenderTargetPointer;
				// Resize makes a new render-target view, so the old wrapper turns invalid; the new
				// target and the depth buffer take the new 32 x 16 size, and the sampler and
				// depth-stencil state are bound again.
				manager.Resize(32, 16);
				Assert.False(oldView.IsValid);
				Assert.Equal(new[] { 32, 16, 32, 16 }, new[] { TextureOf(manager.RenderTargetPointer).Width, TextureOf(manager.RenderTargetPointer).Height, TextureOf(manager.DepthStencilPointer).Width, TextureOf(manager.DepthStencilPointer).Height });
				Assert.Same(Native<ComObject>(manager.SamplerState), context.Bound("PS.Sampler0"));
				Assert.Same(Native<ComObject>(manager.DepthState), context.Bound("OM.DepthStencilState"));

				// CreateRasterizer(true) returns a wireframe state without changing the solid
				// state the manager keeps in RasterState.
				Assert.Equal(FillMode.Wireframe, manager.CreateRasterizer(true).GetDescription().FillMode);
				Assert.Equal(FillMode.Solid, manager.RasterState.GetDescription().FillMode);

				// With the last two arguments false, the swap chain is described with Windowed 0.
				DeviceManager fullScreen = new DeviceManager(form.Handle, 64, 48, false, false);
				Assert.Equal(0, Native<SwapChainObject>(fullScreen.SwapChainPointer).Description.Windowed);
			}
		}

		[Fact]
		public void EffectShaderCompilesItsStagesAndBindsAllFive()
		{
			DeviceManager manager = new DeviceManager();
			EffectShader effect = FontEffect(manager);
			Assert.NotNull(effect.VertexShaderBuffer);
			Assert.Null(effect.GShader);
			Assert.Null(effect.HShader);
			Assert.Null(effect.DShader);

			ContextObject context = Native<ContextObject>(manager.DeviceContextPointer);
			effect.Set(manager);
			Assert.Same(Native<ComObject>(effect.VShader), context.Bound("VS.Shader"));
			Assert.Same(Native<ComObject>(effect.PShader), context.Bound("PS.Shader"));
			// Each unused stage must have an entry in Bindings holding null, so Set unbinds it
			// explicitly and does not just leave it untouched.
			Assert.All(new[] { "GS.Shader", "HS.Shader", "DS.Shader" }, slot => Assert.True(context.Bindings.ContainsKey(slot) && context.Bound(slot) == null));
		}

		/// <summary>
		/// The vertex input is position, normal and texture coordinate, 3 + 3 + 2 floats, which
		/// makes the 32-byte vertices the model checks count.
		/// </summary>
		const string ModelShader =
			"struct V { float3 p : POSITION; float3 n : NORMAL; float2 t : TEXCOORD0; };\n" +
			"float4 VSMain(V v) : SV_POSITION { return float4(v.p, 1); }\n" +
			"float4 PSMain() : SV_TARGET { return 1; }\n";

		[Fact]
		public void ObjectsFromArraysAndWavefrontFilesDrawPerMaterial()
		{
			if (!RunAsTheProgram(nameof(ObjectsFromArraysAndWavefrontFilesDrawPerMaterial)))
				return;
			string folder = Path.Combine(Path.GetTempPath(), "d3d11helper-model");
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "model.hlsl"), ModelShader);
			File.WriteAllText(Path.Combine(folder, "model.mtl"), "newmtl a\nmap_Kd a.png\nnewmtl b\nmap_Kd textures/b.png\n");
			File.WriteAllText(Path.Combine(folder, "model.obj"), "mtllib model.mtl\nv 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nvt 0 0\nvn 0 0 1\n" +
				"usemtl a\nf 1/1/1 2/1/1 3/1/1 4/1/1\nusemtl b\nf 1/1/1 3/1/1 4/1/1\n");
			using (Bitmap bitmap = new Bitmap(4, 2))
			{
				bitmap.Save(Path.Combine(folder, "a.png"));
				bitmap.Save(Path.Combine(folder, "b.png"));
			}

			DeviceManager manager = new DeviceManager();
			EffectShader effect = new EffectShader(Path.Combine(folder, "model.hlsl"), "VSMain", "PSMain", "", "", "", VersionNumber.Version4, manager);

			Vertex[] vertices = { new Vertex(1, 2, 3, 0, 0, 1, 0.5f, 0.25f), new Vertex(4, 5, 6, 0, 1, 0, 1, 1), new Vertex(7, 8, 9, 1, 0, 0, 0, 0) };
			// Six indices make two faces, and three 32-byte Vertex values fill the 96 bytes read
			// back.
			Object3D triangle = Object3D.Create(vertices, new short[] { 0, 1, 2, 2, 1, 0 }, new[] { new InputElementDescription("POSITION", 0, ManagedDirectX.DXGI.Format.R32G32B32_FLOAT, 0) }, effect, manager);
			Assert.Equal(2, triangle.FaceCount);
			Assert.Equal(vertices.ArrayToByte(), ManagedDirectX.MathUtility.ArrayToByte(ReadBuffer(triangle.VertexBuffer, 96)));
			// Indices are stored as 16-bit little-endian values, two bytes each.
			Assert.Equal(new byte[] { 0, 0, 1, 0, 2, 0, 2, 0, 1, 0, 0, 0 }, ReadBuffer(triangle.IndexBuffer, 12));

			Object3D model = Object3D.FromWavefrontOBJ(manager, effect, Path.Combine(folder, "model.obj"));
			// Attribute is where each material's indices end: the quad under a becomes two
			// triangles (6 indices), and the triangle under b brings the total to 9.
			Assert.Equal(new[] { 6, 9 }, model.Materials.Select(material => material.Attribute));
			Assert.Equal(2, TextureOf(model.Materials[0].Texture).Height);
			// Each face corner gets its own vertex, 4 for the quad and 3 for the triangle at 32
			// bytes each, so the triangle's indices after the quad's 12 bytes are 4, 5, 6.
			Assert.Equal(7 * 32, Native<BufferObject>(model.VertexBuffer).ByteSize);
			Assert.Equal(new byte[] { 4, 0, 5, 0, 6, 0 }, ReadBuffer(model.IndexBuffer, 18).Skip(12));

			ContextObject context = Native<ContextObject>(manager.DeviceContextPointer);
			model.SetBuffer(manager);
			model.Draw(manager);
			// Draw issues one DrawIndexed per material with index count, start index and base
			// vertex; the second draw starts at index 6, where the first one ended.
			Assert.Equal(new[] { "DrawIndexed 6,0,0", "DrawIndexed 3,6,0" }, context.Calls.Select(call => call.Name + " " + string.Join(",", call.Arguments)));
			// The texture of the last material drawn stays bound in pixel shader slot 0.
			Assert.Same(Native<ComObject>(model.Materials[1].Texture), context.Bound("PS.ShaderResource0"));

			// A Material3D whose texture file does not exist throws as soon as it is built.
			Assert.Throws<DirectXException>(() => new Material3D(3, Path.Combine(folder, "missing.png"), manager));
		}

		static byte[] ReadBuffer(Buffer buffer, int byteCount)
		{
			byte[] returnValue = new byte[byteCount];
			// Copies from the start of the native buffer's memory, so byteCount must not exceed
			// the buffer's size.
			System.Runtime.InteropServices.Marshal.Copy(Native<BufferObject>(buffer).Memory, returnValue, 0, byteCount);
			return returnValue;
		}

		[Fact]
		public void FontManagerWritesCornersAndDrawsSixVerticesACharacter()
		{
			if (!RunAsTheProgram(nameof(FontManagerWritesCornersAndDrawsSixVerticesACharacter)))
				return;
			DeviceManager manager = new DeviceManager();
			FontManager font = new FontManager(manager);
			ContextObject context = Native<ContextObject>(manager.DeviceContextPointer);

			// Six vertices for each character give a single Draw of 12 vertices starting at 0 for
			// "!A".
			font.DrawString("!A", 100, 60, 800, 600);
			Assert.Equal("Draw 12,0", context.Calls.Select(call => call.Name + " " + string.Join(",", call.Arguments)).Single());
			// The bound constant buffer holds four corners of four floats (x, y, u, v) for each
			// character, so corners[16] is the second character's first x.
			BufferObject constants = (BufferObject)context.Bound("VS.ConstantBuffer0");
			float[] corners = new float[8 * 4];
			System.Runtime.InteropServices.Marshal.Copy(constants.Memory, corners, 0, corners.Length);
			// '!' is entry 1 at (22, 0), 9.91 x 19.88 pixels; the next glyph starts 9.91 pixels on
			Assert.Equal(new[] { -0.75f, 0.8f, 22 / 256f, 0 }, corners.Take(4));
			// Pixel x becomes clip space as x / 800 * 2 - 1: 100 gives -0.75, and the next glyph
			// at 109.91 gives about -0.7252; y 60 gives 1 - 60 / 600 * 2 = 0.8.
			Assert.Equal((100 + 9.91f) / 800 * 2 - 1, corners[16], 5);

			// An empty string issues no draw, so the call list still holds one entry.
			font.DrawString("", 0, 0, 800, 600);
			Assert.Single(context.Calls);

			// A tab, which the sheet does not hold, takes the space's cell (0, 0), 5.33 pixels wide.
			font.DrawString("\t!", 100, 60, 800, 600);
			Assert.Equal("Draw 12,0", context.Calls.Select(call => call.Name + " " + string.Join(",", call.Arguments)).Last());
			System.Runtime.InteropServices.Marshal.Copy(constants.Memory, corners, 0, corners.Length);
			// The tab's cell at (0, 0) gives texture coordinates 0, 0 at the same screen corner.
			Assert.Equal(new[] { -0.75f, 0.8f, 0, 0 }, corners.Take(4));
			Assert.Equal((100 + 5.33f) / 800 * 2 - 1, corners[16], 5);
		}
	}
}
