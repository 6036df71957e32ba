/*
 * Wraps five native interfaces: Query and its subclass Predicate go through Asynchronous, while
 * SamplerState, RasterizerState and InputLayout go through DeviceChild, each casting its pointer
 * to the base's type. RasterizerState also converts rasterizer descriptions both ways:
 * GetDescription reads the native state into a managed RasterizerDescription, and ToNative builds
 * the native struct from managed values.
 */
using System;

namespace ManagedDirectX.Direct3D11
{
	/// <summary>
	/// Query
	/// </summary>
	public class Query : Asynchronous
	{
		internal unsafe Query(ID3D11Query* pointer)
			: base((ID3D11Asynchronous*)pointer)
		{ }
	}

	/// <summary>
	/// Predicate
	/// </summary>
	public class Predicate : Query
	{
		internal unsafe Predicate(ID3D11Predicate* pointer)
			: base((ID3D11Query*)pointer)
		{ }
	}

	/// <summary>
	/// Sampler state
	/// </summary>
	public class SamplerState : DeviceChild
	{
		internal unsafe SamplerState(ID3D11SamplerState* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}

	/// <summary>
	/// Rasterizer state
	/// </summary>
	public class RasterizerState : DeviceChild
	{
		internal unsafe RasterizerState(ID3D11RasterizerState* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }

		/// <summary>
		/// The description the state was made from.
		/// </summary>
		public unsafe RasterizerDescription GetDescription()
		{
			D3D11_RASTERIZER_DESC desc;
			// GetDesc writes the description into this local through its address before any field
			// is read.
			GetRasterizerStatePointer()->GetDesc(&desc);
			RasterizerDescription returnValue = new RasterizerDescription();
			// Enum fields are cast by value, e.g. native FillMode 2 becomes FillMode.Wireframe and
			// CullMode 3 becomes CullMode.Back.
			returnValue.FillMode = (FillMode)desc.FillMode;
			returnValue.CullMode = (CullMode)desc.CullMode;
			// Native booleans are integers; any nonzero value reads as true here, while ToNative
			// writes only 1 or 0.
			returnValue.FrontCounterClockwise = desc.FrontCounterClockwise != 0;
			returnValue.DepthBias = desc.DepthBias;
			returnValue.DepthBiasClamp = desc.DepthBiasClamp;
			returnValue.SlopeScaledDepthBias = desc.SlopeScaledDepthBias;
			returnValue.DepthClipEnable = desc.DepthClipEnable != 0;
			returnValue.ScissorEnable = desc.ScissorEnable != 0;
			returnValue.MultisampleEnable = desc.MultisampleEnable != 0;
			returnValue.AntialiasedLineEnable = desc.AntialiasedLineEnable != 0;
			return returnValue;
		}

		internal static D3D11_RASTERIZER_DESC ToNative(RasterizerDescription description)
		{
			D3D11_RASTERIZER_DESC returnValue = new D3D11_RASTERIZER_DESC();
			// The inverse of GetDescription: enums go out as their integer values and each bool as
			// 1 or 0, so ToNative followed by the reading conversions returns the same managed
			// values.
			returnValue.FillMode = (int)description.FillMode;
			returnValue.CullMode = (int)description.CullMode;
			returnValue.FrontCounterClockwise = description.FrontCounterClockwise ? 1 : 0;
			returnValue.DepthBias = description.DepthBias;
			returnValue.DepthBiasClamp = description.DepthBiasClamp;
			returnValue.SlopeScaledDepthBias = description.SlopeScaledDepthBias;
			returnValue.DepthClipEnable = description.DepthClipEnable ? 1 : 0;
			returnValue.ScissorEnable = description.ScissorEnable ? 1 : 0;
			returnValue.MultisampleEnable = description.MultisampleEnable ? 1 : 0;
			returnValue.AntialiasedLineEnable = description.AntialiasedLineEnable ? 1 : 0;
			return returnValue;
		}
	}

	/// <summary>
	/// Input layout
	/// </summary>
	public class InputLayout : DeviceChild
	{
		internal unsafe InputLayout(ID3D11InputLayout* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}
}
