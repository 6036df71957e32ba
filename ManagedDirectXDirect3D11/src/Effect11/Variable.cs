/*
 * Keeps one native ID3DX11EffectVariable pointer, refuses a null one at construction, and hands it
 * out as each typed effect-variable interface through the As methods. Every typed subclass in the
 * document, BlendVariable included, reaches this constructor with its own pointer cast down to
 * ID3DX11EffectVariable, so the null check covers all of them. The As methods only reinterpret the
 * stored address; none calls into the native object.
 */
namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Variable
	/// </summary>
	public class Variable
	{
		/// <summary>
		/// Set in the constructor, which never stores null; every As method returns this same
		/// address.
		/// </summary>
		internal unsafe ID3DX11EffectVariable* EffectVariablePointer;

		/// <summary>
		/// Returns the stored address viewed as a blend-variable pointer; like the other As methods
		/// it makes no native call, so the result is never null after construction.
		/// </summary>
		public unsafe ID3DX11EffectBlendVariable* AsBlend()
		{
			return (ID3DX11EffectBlendVariable*)this.EffectVariablePointer;
		}

		internal unsafe Variable(ID3DX11EffectVariable* pointer)
		{
			// Checked before storing so no wrapper is ever built around null; the exception
			// carries code 0 because no native call has produced a result here.
			if (pointer == null)
			{
				throw new DirectXException(0, "Not valid variable casting");
			}

			this.EffectVariablePointer = pointer;
		}

		/// <summary>
		/// Provides access to a class instance (HLSL) variable.
		/// </summary>
		public unsafe ID3DX11EffectClassInstanceVariable* AsClassInstance()
		{
			return (ID3DX11EffectClassInstanceVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectConstantBuffer* AsConstantBuffer()
		{
			return (ID3DX11EffectConstantBuffer*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectDepthStencilVariable* AsDepthStencil()
		{
			return (ID3DX11EffectDepthStencilVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectDepthStencilViewVariable* AsDepthStencilView()
		{
			return (ID3DX11EffectDepthStencilViewVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectInterfaceVariable* AsInterface()
		{
			return (ID3DX11EffectInterfaceVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectRasterizerVariable* AsRasterizer()
		{
			return (ID3DX11EffectRasterizerVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectRenderTargetViewVariable* AsRenderTargetView()
		{
			return (ID3DX11EffectRenderTargetViewVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectSamplerVariable* AsSampler()
		{
			return (ID3DX11EffectSamplerVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectScalarVariable* AsScalar()
		{
			return (ID3DX11EffectScalarVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectShaderResourceVariable* AsShaderResource()
		{
			return (ID3DX11EffectShaderResourceVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectShaderVariable* AsShader()
		{
			return (ID3DX11EffectShaderVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectStringVariable* AsString()
		{
			return (ID3DX11EffectStringVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectUnorderedAccessViewVariable* AsUnorderedAccessView()
		{
			return (ID3DX11EffectUnorderedAccessViewVariable*)this.EffectVariablePointer;
		}

		public unsafe ID3DX11EffectVectorVariable* AsVector()
		{
			return (ID3DX11EffectVectorVariable*)this.EffectVariablePointer;
		}
	}

	/// <summary>
	/// Blend variable
	/// </summary>
	public class BlendVariable :Variable
	{
		internal unsafe BlendVariable(ID3DX11EffectBlendVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
