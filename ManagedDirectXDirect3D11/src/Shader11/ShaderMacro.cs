/*
 * Pairs a macro name with its definition text for shader compiling. The constructor stores both
 * through the setters unchanged, null included.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: ShaderMacro
	// ----------------------
	public struct ShaderMacro
	{
		string _name;
		string _definition;

		public ShaderMacro(string name, string definition)
		{
			Name = name;
			Definition = definition;
		}

		public string Name
		{
			get
			{ 
				string c = _name;
				return c;
			}
			// LPStr marks the parameter for ANSI null-terminated marshaling; the stored value is
			// still a .NET string.
			[param:MarshalAsAttribute(UnmanagedType.LPStr)]
			set
			{ 
				_name = value;
			}
		}

		public string Definition
		{
			get
			{ 
				string c = _definition;
				return c;
			}
			[param:MarshalAsAttribute(UnmanagedType.LPStr)]
			set
			{ 
				_definition = value;
			}
		}
	}
}
