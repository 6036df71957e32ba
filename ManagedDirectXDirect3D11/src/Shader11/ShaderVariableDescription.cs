/*
 * Holds a shader variable's name, start offset, size and flags as plain fields behind pass-through
 * properties. The offset and size are uint and nothing checks them.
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
	// Title: ShaderVariableDescription
	// ----------------------
	public struct ShaderVariableDescription
	{
		string _name;
		uint _startOffset;
		uint _size;
		/// <summary>
		/// Flags is typed ShaderVariableClass, the same enum ShaderTypeDescription uses for Class.
		/// </summary>
		ShaderVariableClass _flags;

		public string Name
		{
			get
			{ 
				string c = _name;
				return c;
			}
			// LPStr affects only the marshaling of the setter's parameter.
			[param:MarshalAsAttribute(UnmanagedType.LPStr)]
			set
			{ 
				_name = value;
			}
		}

		public uint StartOffset
		{
			get
			{ 
				uint c = _startOffset;
				return c;
			}
			set
			{ 
				_startOffset = value;
			}
		}

		public uint Size
		{
			get
			{ 
				uint c = _size;
				return c;
			}
			set
			{ 
				_size = value;
			}
		}

		public ShaderVariableClass Flags
		{
			get
			{ 
				ShaderVariableClass c = _flags;
				return c;
			}
			set
			{ 
				_flags = value;
			}
		}
	}
}
