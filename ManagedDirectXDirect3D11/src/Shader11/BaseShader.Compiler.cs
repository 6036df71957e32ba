/*
 * CompileShader marshals the defines into a null-terminated native macro array and encodes the
 * source into bytes. It calls D3DCompile, then copies the result blob into a managed byte array.
 * DisassembleShader follows the same call-then-copy path with D3DDisassemble and returns text.
 * Strings from marshal_context live only until the context is disposed, so each native call runs
 * inside its using block.
 */
using System;
using System.Runtime.InteropServices;
using msclr.interop;

namespace ManagedDirectX.Direct3D11.Shader11
{
	public partial class BaseShader
	{
		/// <summary>
		/// Compiles HLSL source for the entry point and profile; a source that does not compile
		/// throws DirectXException carrying the compiler's message. An include handler reads each
		/// #include through a NativeInclude that IncludePointer points at while the compile runs.
		/// </summary>
		public static unsafe byte[] CompileShader(string code, ShaderMacro[] defines, IncludeBase include, string functionName, string profile, HLSLFlags flags)
		{
			byte[] returnValue = null;
			ID3D10Blob* blob = null;
			ID3D10Blob* errors = null;
			int r;
			NativeInclude handler = include == null ? null : new NativeInclude(include);
			if (handler != null)
				include.IncludePointer = handler.As<ID3D10Include>();

			using (marshal_context context = new marshal_context())
			{
				int count = defines == null ? 0 : defines.Length;
				// count + 1 entries, because the array is terminated by an entry whose Name and
				// Definition are both null.
				D3D_SHADER_MACRO* macros = stackalloc D3D_SHADER_MACRO[count + 1];
				for (int i = 0; i < count; i++)
				{
					macros[i].Name = context.marshal_as(defines[i].Name);
					// A null Definition is passed as a null pointer rather than an empty string.
					macros[i].Definition = defines[i].Definition == null ? null : context.marshal_as(defines[i].Definition);
				}
				macros[count].Name = null;
				macros[count].Definition = null;

				// The size passed to D3DCompile is the encoded byte length, which can differ from
				// code.Length.
				byte[] source = System.Text.Encoding.Default.GetBytes(code);
				fixed (byte* pSource = source)
				{
					r = d3dcompiler.D3DCompile(pSource, new UIntPtr((uint)source.Length), null, macros, include == null ? null : include.IncludePointer, context.marshal_as(functionName), context.marshal_as(profile), (uint)flags, 0, &blob, &errors);
				}
			}
			// Clears the pointer and releases the handler once D3DCompile has returned, before the
			// result is checked.
			if (handler != null)
			{
				include.IncludePointer = null;
				handler.Release();
			}

			string message = null;
			// The error blob is read and released whether or not the compile failed; when r is 0
			// the message is discarded.
			if (errors != null)
			{
				message = InternalUtility.PointerToStringA(errors->GetBufferPointer());
				errors->Release();
			}
			if (r != 0)
			{
				if (blob != null)
					blob->Release();
				throw message == null ? new DirectXException(r) : new DirectXException(r, message);
			}

			// Copies the bytecode out of the blob so it can be released before the method returns.
			returnValue = new byte[(int)blob->GetBufferSize().ToUInt32()];
			Marshal.Copy(new IntPtr(blob->GetBufferPointer()), returnValue, 0, returnValue.Length);
			blob->Release();
			return returnValue;
		}

		/// <summary>
		/// The shader's bytecode as text, the comment leading it.
		/// </summary>
		public static unsafe string DisassembleShader(byte[] shader, [MarshalAs(UnmanagedType.U1)] bool enableColorCode, string comments)
		{
			ID3D10Blob* blob = null;
			int r;
			using (marshal_context context = new marshal_context())
			{
				fixed (byte* code = shader)
				{
					// The bool is passed as 1 or 0, and a null comments string as a null pointer.
					r = d3dcompiler.D3DDisassemble(code, new UIntPtr((uint)shader.Length), enableColorCode ? 1u : 0u, comments == null ? null : context.marshal_as(comments), &blob);
				}
			}
			if (r != 0)
			{
				throw new DirectXException(r);
			}
			string returnValue = InternalUtility.PointerToStringA(blob->GetBufferPointer());
			blob->Release();
			return returnValue;
		}
	}
}
