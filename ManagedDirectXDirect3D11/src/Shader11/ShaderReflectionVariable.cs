/*
 * Keeps a raw ID3D11ShaderReflectionVariable pointer in a field. Unlike ShaderReflection it has no
 * IBaseDX11 base, so only this field holds the pointer.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: ShaderReflectionVariable
	// ----------------------
	public class ShaderReflectionVariable
	{
		internal unsafe ID3D11ShaderReflectionVariable* ShaderReflectionVariablePointer;

		internal unsafe ShaderReflectionVariable(ID3D11ShaderReflectionVariable* pointer)
		{ 
			ShaderReflectionVariablePointer = pointer;
		}
	}
}
