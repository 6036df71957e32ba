/*
 * Wraps a native buffer pointer, passed to Resource as an ID3D11Resource pointer.
 */
using System;

namespace ManagedDirectX.Direct3D11.Resource11
{
	/// <summary>
	/// Buffer
	/// </summary>
	public class Buffer :Resource
	{
		internal unsafe Buffer(ID3D11Buffer* pointer)
			: base((ID3D11Resource*)pointer)
		{ }
	}
}
