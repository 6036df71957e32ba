/*
 * Holds two raw shader-reflection pointers, a type and a constant buffer, each in an internal
 * field of its own class; neither class derives from a wrapper base, and each stores its pointer
 * as given, null included.
 */
namespace ManagedDirectX.Direct3D11.Shader11
{
	/// <summary>
	/// Reflect shader type
	/// </summary>
	public class ShaderReflectionType
	{
		internal unsafe ID3D11ShaderReflectionType* ShaderReflectionTypePointer;

		internal unsafe ShaderReflectionType(ID3D11ShaderReflectionType* pointer)
		{
			this.ShaderReflectionTypePointer = pointer;
		}
	}
	
	/// <summary>
	/// Reflect constant buffer
	/// </summary>
	public class ShaderReflectionConstantBuffer
	{
		internal unsafe ID3D11ShaderReflectionConstantBuffer* ShaderReflectionConstantPointer;

		internal unsafe ShaderReflectionConstantBuffer(ID3D11ShaderReflectionConstantBuffer* pointer)
		{
			this.ShaderReflectionConstantPointer = pointer;
		}
	}
}
