/*
 * Holds one signature parameter as plain fields behind pass-through properties: a semantic name
 * and index, a register, a system-value type, a component type, two byte masks and a stream
 * number. Values are stored as given. Stream is a signed int, while the semantic index and
 * register are uint.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: SignatureParameterDescription
	// ----------------------
	public struct SignatureParameterDescription
	{
		string _semanticName;
		uint _semanticIndex;
		uint _register;
		NameFlag _systemValueType;
		RegisterComponentType _componentType;
		/// <summary>
		/// Mask and ReadWriteMask are single bytes, so they hold only values 0 to 255; anything
		/// wider must be narrowed by the caller.
		/// </summary>
		byte _mask;
		byte _readWriteMask;
		int _stream;

		public string SemanticName
		{
			get
			{ 
				string c = _semanticName;
				return c;
			}
			// LPStr marks ANSI marshaling of the setter parameter; SemanticName keeps a .NET
			// string.
			[param:MarshalAsAttribute(UnmanagedType.LPStr)]
			set
			{ 
				_semanticName = value;
			}
		}

		public uint SemanticIndex
		{
			get
			{ 
				uint c = _semanticIndex;
				return c;
			}
			set
			{ 
				_semanticIndex = value;
			}
		}

		public uint Register
		{
			get
			{ 
				uint c = _register;
				return c;
			}
			set
			{ 
				_register = value;
			}
		}

		public NameFlag SystemValueType
		{
			get
			{ 
				NameFlag c = _systemValueType;
				return c;
			}
			set
			{ 
				_systemValueType = value;
			}
		}

		public RegisterComponentType ComponentType
		{
			get
			{ 
				RegisterComponentType c = _componentType;
				return c;
			}
			set
			{ 
				_componentType = value;
			}
		}

		public byte Mask
		{
			get
			{ 
				byte c = _mask;
				return c;
			}
			set
			{ 
				_mask = value;
			}
		}

		public byte ReadWriteMask
		{
			get
			{ 
				byte c = _readWriteMask;
				return c;
			}
			set
			{ 
				_readWriteMask = value;
			}
		}

		public int Stream
		{
			get
			{ 
				int c = _stream;
				return c;
			}
			set
			{ 
				_stream = value;
			}
		}
	}
}
