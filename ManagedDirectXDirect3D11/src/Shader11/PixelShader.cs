/*
 * Declares five shader wrappers, for vertex, pixel, geometry, hull and domain shaders. Each
 * constructor takes its own native pointer type and passes it to BaseShader cast to
 * ID3D11DeviceChild, so the classes differ only in the pointer type they accept and share all
 * behaviour through BaseShader.
 */
namespace ManagedDirectX.Direct3D11.Shader11
{
	/// <summary>
	/// VertexShader
	/// </summary>
	public class VertexShader :BaseShader
	{
		internal unsafe VertexShader(ID3D11VertexShader* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }		
	}
	
	/// <summary>
	/// PixelShader
	/// </summary>
	public class PixelShader : BaseShader
	{
		internal unsafe PixelShader(ID3D11PixelShader* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}

	/// <summary>
	/// GeometryShader
	/// </summary>
	public class GeometryShader : BaseShader
	{
		internal unsafe GeometryShader(ID3D11GeometryShader* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}
	
	/// <summary>
	/// HullShader
	/// </summary>
	public class HullShader : BaseShader
	{
		internal unsafe HullShader(ID3D11HullShader* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}

	/// <summary>
	/// DomainShader
	/// </summary>
	public class DomainShader : BaseShader
	{
		internal unsafe DomainShader(ID3D11DomainShader* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}
}
