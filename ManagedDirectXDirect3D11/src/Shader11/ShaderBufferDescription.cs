/*
 * Holds a constant buffer's name, type, Variables and Size ints, and flags as plain fields. The
 * constructor sets all five through the property setters, and nothing checks the values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: ShaderBufferDescription
	// ----------------------
	public struct ShaderBufferDescription
	{
		string _name;
		ConstantBufferType _type;
		int _variables;
		int _size;
		ConstantBufferFlag _flags;

		/// <summary>
		/// Each argument is stored unchanged, so a null name stays null.
		/// </summary>
		public ShaderBufferDescription(string name, ConstantBufferType type, int variables, int size, ConstantBufferFlag flags)
		{
			Name = name;
			Type = type;
			Variables = variables;
			Size = size;
			Flags = flags;
		}

		public string Name
		{
			get
			{ 
				string c = _name;
				return c;
			}
			// The attribute marks the setter parameter for ANSI null-terminated marshaling; the
			// field itself still holds an ordinary .NET string.
			[param:MarshalAsAttribute(UnmanagedType.LPStr)]
			set
			{ 
				_name = value;
			}
		}

		public ConstantBufferType Type
		{
			get
			{ 
				ConstantBufferType c = _type;
				return c;
			}
			set
			{ 
				_type = value;
			}
		}

		public int Variables
		{
			get
			{ 
				int c = _variables;
				return c;
			}
			set
			{ 
				_variables = value;
			}
		}

		public int Size
		{
			get
			{ 
				int c = _size;
				return c;
			}
			set
			{ 
				_size = value;
			}
		}

		public ConstantBufferFlag Flags
		{
			get
			{ 
				ConstantBufferFlag c = _flags;
				return c;
			}
			set
			{ 
				_flags = value;
			}
		}
	}
}
