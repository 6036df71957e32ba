/*
 * Describes a shader variable's type: a class enum and a type enum, plus rows, columns, elements,
 * members and offset. These five are unsigned, and all values are stored as given through
 * pass-through properties.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: ShaderTypeDescription
	// ----------------------
	public struct ShaderTypeDescription
	{
		ShaderVariableClass _class;
		ShaderVariableType _type;
		/// <summary>
		/// The counts are uint, so values above int.MaxValue fit. A negative int only fits through
		/// a wrapping cast: unchecked((uint)-1) stores 4294967295.
		/// </summary>
		uint _rows;
		uint _columns;
		uint _elements;
		uint _members;
		uint _offset;

		public ShaderVariableClass Class
		{
			get
			{ 
				ShaderVariableClass c = _class;
				return c;
			}
			set
			{ 
				_class = value;
			}
		}

		public ShaderVariableType Type
		{
			get
			{ 
				ShaderVariableType c = _type;
				return c;
			}
			set
			{ 
				_type = value;
			}
		}

		public uint Rows
		{
			get
			{ 
				uint c = _rows;
				return c;
			}
			set
			{ 
				_rows = value;
			}
		}

		public uint Columns
		{
			get
			{ 
				uint c = _columns;
				return c;
			}
			set
			{ 
				_columns = value;
			}
		}

		public uint Elements
		{
			get
			{ 
				uint c = _elements;
				return c;
			}
			set
			{ 
				_elements = value;
			}
		}

		public uint Members
		{
			get
			{ 
				uint c = _members;
				return c;
			}
			set
			{ 
				_members = value;
			}
		}

		public uint Offset
		{
			get
			{ 
				uint c = _offset;
				return c;
			}
			set
			{ 
				_offset = value;
			}
		}
	}
}
