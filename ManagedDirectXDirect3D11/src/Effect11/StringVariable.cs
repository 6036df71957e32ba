/*
 * Wraps a string effect variable pointer as a Variable; Variable's constructor stores it and
 * throws on null.
 */
using System;

namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// String variable
	/// </summary>
	public class StringVariable :Variable
	{	
		internal unsafe StringVariable(ID3DX11EffectStringVariable* pointer)
			: base((ID3DX11EffectVariable*)pointer)
		{ }
	}
}
