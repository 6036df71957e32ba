/*
 * Provides shorter overloads for compiling HLSL, from a string or from a file, and for
 * disassembly. Each one forwards to a fuller overload with the left-out arguments filled in:
 * omitted macros and the include handler go as null. The file forms read the whole file into a
 * string and compile that text, so they end on the same path as source passed in directly.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: BaseShader
	// ----------------------
	public partial class BaseShader : DeviceChild
	{
		internal unsafe BaseShader(ID3D11DeviceChild* pointer) : base(pointer) {
		}

		public static byte[] CompileShader(string code, string functionName, string profile, HLSLFlags flags)
		{
			return CompileShader(code, null, null, functionName, profile, flags);
		}

		public static byte[] CompileShader(string code, ShaderMacro[] defines, string functionName, string profile, HLSLFlags flags)
		{
			return CompileShader(code, defines, null, functionName, profile, flags);
		}

		public static byte[] CompileShaderFromFile(string filename, string functionName, string profile, HLSLFlags flags)
		{
			// Both defines and include go as null, so this reaches the six-argument file overload
			// and from there the string compile.
			return CompileShaderFromFile(filename, null, null, functionName, profile, flags);
		}

		public static byte[] CompileShaderFromFile(string filename, ShaderMacro[] defines, string functionName, string profile, HLSLFlags flags)
		{
			return CompileShaderFromFile(filename, defines, null, functionName, profile, flags);
		}

		public static byte[] CompileShaderFromFile(string filename, ShaderMacro[] defines, IncludeBase include, string functionName, string profile, HLSLFlags flags)
		{
			// File.ReadAllText loads the entire file and throws if it does not exist or cannot be
			// read, before any compiling starts.
			string code = File.ReadAllText(filename);
			return CompileShader(code, defines, include, functionName, profile, flags);
		}

		public static string DisassembleShader(byte[] shader, [MarshalAsAttribute(UnmanagedType.U1)]bool enableColorCode)
		{
			return DisassembleShader(shader, enableColorCode, "");
		}
	}
}
