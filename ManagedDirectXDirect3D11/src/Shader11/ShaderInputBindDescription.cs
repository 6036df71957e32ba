/*
 * Holds one shader input binding as plain fields behind pass-through properties. These are a name,
 * an input type, a bind point and count, flags, a return type, a view dimension and a sample
 * count. Values are stored as given with no checks.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: ShaderInputBindDescription
	// ----------------------
	public struct ShaderInputBindDescription
	{
		string _name;
		ShaderInputType _type;
		int _bindPoint;
		int _bindCount;
		ShaderInputFlag _flags;
		ResourceReturnType _returnType;
		/// <summary>
		/// Dimension is typed Resource11.ShaderResourceViewDimension, so it takes values of that
		/// shader-resource-view enum and not a type from this namespace.
		/// </summary>
		Resource11.ShaderResourceViewDimension _dimension;
		int _numSamples;

		public string Name
		{
			get
			{ 
				string c = _name;
				return c;
			}
			// LPStr marks the setter parameter for ANSI marshaling; the field keeps a normal .NET
			// string.
			[param:MarshalAsAttribute(UnmanagedType.LPStr)]
			set
			{ 
				_name = value;
			}
		}

		public ShaderInputType Type
		{
			get
			{ 
				ShaderInputType c = _type;
				return c;
			}
			set
			{ 
				_type = value;
			}
		}

		public int BindPoint
		{
			get
			{ 
				int c = _bindPoint;
				return c;
			}
			set
			{ 
				_bindPoint = value;
			}
		}

		public int BindCount
		{
			get
			{ 
				int c = _bindCount;
				return c;
			}
			set
			{ 
				_bindCount = value;
			}
		}

		public ShaderInputFlag Flags
		{
			get
			{ 
				ShaderInputFlag c = _flags;
				return c;
			}
			set
			{ 
				_flags = value;
			}
		}

		public ResourceReturnType ReturnType
		{
			get
			{ 
				ResourceReturnType c = _returnType;
				return c;
			}
			set
			{ 
				_returnType = value;
			}
		}

		public Resource11.ShaderResourceViewDimension Dimension
		{
			get
			{ 
				Resource11.ShaderResourceViewDimension c = _dimension;
				return c;
			}
			set
			{ 
				_dimension = value;
			}
		}

		public int NumSamples
		{
			get
			{ 
				int c = _numSamples;
				return c;
			}
			set
			{ 
				_numSamples = value;
			}
		}
	}
}
