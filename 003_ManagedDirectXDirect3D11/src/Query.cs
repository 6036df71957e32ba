using System;

namespace ManagedDirectX.Direct3D11
{
	/// <summary>
	/// Query
	/// </summary>
	public class Query : Asynchronous
	{
		/// <summary>
		/// Stored as an asynchronous object, the shared base for queries and counters.
		/// </summary>
		internal unsafe Query(ID3D11Query* pointer)
			: base((ID3D11Asynchronous*)pointer)
		{ }
	}

	/// <summary>
	/// Predicate
	/// </summary>
	public class Predicate : Query
	{
		/// <summary>
		/// A predicate is a query on the native side, so it is cast up to the query constructor.
		/// </summary>
		internal unsafe Predicate(ID3D11Predicate* pointer)
			: base((ID3D11Query*)pointer)
		{ }
	}

	/// <summary>
	/// Sampler state
	/// </summary>
	public class SamplerState : DeviceChild
	{
		/// <summary>
		/// Held as a device child, so it shares the base lifetime handling.
		/// </summary>
		internal unsafe SamplerState(ID3D11SamplerState* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}

	/// <summary>
	/// Rasterizer state
	/// </summary>
	public class RasterizerState : DeviceChild
	{
		/// <summary>
		/// Held as a device child, so it shares the base lifetime handling.
		/// </summary>
		internal unsafe RasterizerState(ID3D11RasterizerState* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}

	/// <summary>
	/// Input layout
	/// </summary>
	public class InputLayout : DeviceChild
	{
		/// <summary>
		/// Held as a device child, so it shares the base lifetime handling.
		/// </summary>
		internal unsafe InputLayout(ID3D11InputLayout* pointer)
			: base((ID3D11DeviceChild*)pointer)
		{ }
	}
}
