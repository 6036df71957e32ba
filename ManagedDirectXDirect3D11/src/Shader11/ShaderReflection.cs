/*
 * Wraps an ID3D11ShaderReflection pointer by passing it to IBaseDX11 cast to IUnknown, and adds no
 * members of its own.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: ShaderReflection
	// ----------------------
	public class ShaderReflection : IBaseDX11
	{
		internal unsafe ShaderReflection(ID3D11ShaderReflection* pointer) : base((IUnknown*)pointer) {
		}
	}
}
