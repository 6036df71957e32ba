/*
 * Value structs that mirror the description records of the Effects 11 framework and an FFT setup.
 * Each keeps private or internal fields behind get/set properties that copy values through
 * unchanged, with no range or null checks. Some setters carry MarshalAs attributes that fix the
 * native form of a string, bool or count. Only EffectPassDescription has a constructor, and it
 * copies its byte array. A default instance of any of these structs holds zeros, false and nulls.
 */
using System;
using System.Runtime.InteropServices;
using ManagedDirectX.Direct3D11.Shader11;

namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Holds the counts of an effect's constant buffers, global variables, interface variables,
	/// techniques and groups; all of them are 0 until set.
	/// </summary>
	public struct EffectDescription
	{
		int constantBuffers;
		int globalVariables;
		int interfaceVariables;
		int techniques;
		int groups;

		public int ConstantBuffers
		{
			get
			{
				int value = constantBuffers;

				return value;
			}
			set { constantBuffers = value; }
		}
		public int GlobalVariables
		{
			get
			{
				int value = globalVariables;

				return value;
			}
			set { globalVariables = value; }
		}
		public int InterfaceVariables
		{
			get
			{
				int value = interfaceVariables;

				return value;
			}
			set { interfaceVariables = value; }
		}
		public int Techniques
		{
			get
			{
				int value = techniques;

				return value;
			}
			set { techniques = value; }
		}
		public int Groups
		{
			get
			{
				int value = groups;

				return value;
			}
			set { groups = value; }
		}
	}

	/// <summary>
	/// Bytecode returns and stores the array reference itself, so changes the caller later makes to
	/// that array show through this struct.
	/// </summary>
	public struct EffectShaderDescription
	{
		bool inline;
		byte[] byteCode;
		string sODeclaration;
		int numInputSignatureEntries;
		int numOutputSignatureEntries;

		public bool IsInline
		{
			// U1 marshals the bool as a single byte rather than the four-byte default.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool value = inline;

				return value;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set { inline = value; }
		}

		public byte[] Bytecode
		{
			get
			{
				byte[] value = byteCode;

				return value;
			}
			set { byteCode = value; }
		}

		public string SODecl
		{
			get
			{
				string value = sODeclaration;

				return value;
			}
			set { sODeclaration = value; }
		}

		public int NumInputSignatureEntries
		{
			get
			{
				int value = numInputSignatureEntries;

				return value;
			}
			set { numInputSignatureEntries = value; }
		}
		public int NumOutputSignatureEntries
		{
			get
			{
				int value = numOutputSignatureEntries;

				return value;
			}
			set { numOutputSignatureEntries = value; }
		}
	}

	public struct EffectTypeDescription
	{
		string typeName;
		ShaderVariableClass @class;
		ShaderVariableType type;
		int elements;
		int members;
		int rows;
		int columns;
		int packedSize;
		int unpackedSize;
		int stride;

		public string TypeName
		{
			get
			{
				string value = typeName;

				return value;
			}
			// LPStr marshals the setter's string as a null-terminated ANSI string.
			[param: MarshalAs(UnmanagedType.LPStr)]
			set { typeName = value; }
		}
		public ShaderVariableClass Class
		{ 
			get 
			{
				var value = @class;

				return value;
			}
			set { @class = value; }
		}
		public ShaderVariableType Type
		{
			get
			{
				var value = type;

				return value;
			}
			set { type = value; }
		}
		public int Elements
		{
			get
			{
				int value = elements;

				return value;
			}
			set { elements = value; }
		}
		public int Members
		{
			get
			{
				int value = members;

				return value;
			}
			set { members = value; }
		}
		public int Rows
		{
			get
			{
				int value = rows;

				return value;
			}
			set { rows = value; }
		}
		public int Columns
		{
			get
			{
				int value = columns;

				return value;
			}
			set { columns = value; }
		}
		public int PackedSize
		{
			get
			{
				int value = packedSize;

				return value;
			}
			set { packedSize = value; }
		}
		public int UnpackedSize
		{
			get
			{
				int value = unpackedSize;

				return value;
			}
			set { unpackedSize = value; }
		}
		public int Stride
		{
			get
			{
				int value = stride;

				return value;
			}
			set { stride = value; }
		}
	}

	/// <summary>
	/// Describes an effect variable; Name and Semantic marshal as ANSI strings, and the offsets and
	/// counts are stored as plain ints.
	/// </summary>
	public struct EffectVariableDescription
	{
		string name;
		string semantic;
		EffectVariableFlags flags;
		int annotations;
		int bufferOffset;
		int explicitBindPoint;

		public string Name
		{
			get
			{
				var value = name;

				return value;
			}
			[param: MarshalAs(UnmanagedType.LPStr)]
			set { name = value; }
		}
		public string Semantic
		{
			get
			{
				var value = semantic;

				return value;
			}
			[param: MarshalAs(UnmanagedType.LPStr)]
			set { semantic = value; }
		}
		public EffectVariableFlags Flags
		{
			get
			{
				var value = flags;

				return value;
			}
			set { flags = value; }
		}
		public int Annotations
		{
			get
			{
				int value = annotations;

				return value;
			}
			set { annotations = value; }
		}
		public int BufferOffset
		{
			get
			{
				int value = bufferOffset;

				return value;
			}
			set { bufferOffset = value; }
		}
		public int ExplicitBindPoint
		{
			get
			{
				int value = explicitBindPoint;

				return value;
			}
			set { explicitBindPoint = value; }
		}
	}

	/// <summary>
	/// Describes one pass; InputSignature is an array reference, so only the constructor below
	/// makes a separate copy.
	/// </summary>
	public struct EffectPassDescription
	{
		string name;
		int annotations;
		byte[] inputSignature;
		uint stencilRef;
		uint sampleMask;
		ColorDX blendFactor;

		public string Name
		{
			get
			{
				string value = name;

				return value;
			}
			set { name = value; }
		}
		public int Annotations
		{
			get
			{
				int value = annotations;

				return value;
			}
			set { annotations = value; }
		}
		public byte[] InputSignature
		{
			get
			{
				byte[] value = inputSignature;

				return value;
			}
			set { inputSignature = value; }
		}
		public uint StencilRef
		{
			get
			{
				uint value = stencilRef;

				return value;
			}
			set { stencilRef = value; }
		}
		public uint SampleMask
		{
			get
			{
				uint value = sampleMask;

				return value;
			}
			set { sampleMask = value; }
		}
		public ColorDX BlendFactor
		{
			get
			{
				ColorDX value = blendFactor;

				return value;
			}
			set { blendFactor = value; }
		}

		/// <summary>
		/// The call to this() zeroes every field first, which allows the properties to be assigned
		/// inside a struct constructor.
		/// </summary>
		public EffectPassDescription(string name, int annotations, byte[] inputSignature, uint stencilRef, uint sampleMask, ColorDX blendFactor) : this()
		{
			this.Name = name;
			this.Annotations = annotations;
			// Copies the signature into a new array, so a 4-byte input stays unchanged here even
			// if the caller later edits its own array. A null inputSignature throws at .Length.
			this.InputSignature = new byte[inputSignature.Length];
			inputSignature.CopyTo(this.InputSignature, 0);
			this.StencilRef = stencilRef;
			this.SampleMask = sampleMask;
			this.BlendFactor = blendFactor;
		}
	}

	/// <summary>
	/// Pairs a shader Variable reference with an index; the struct holds the reference, not a copy
	/// of the variable.
	/// </summary>
	public struct EffectPassShaderDescription
	{
		Variable shaderVariable;
		int shaderIndex;

		public Variable ShaderVariable
		{
			get
			{
				Variable value = shaderVariable;

				return value;
			}
			set { shaderVariable = value; }
		}
		public int ShaderIndex
		{
			get
			{
				int value = shaderIndex;

				return value;
			}
			set { shaderIndex = value; }
		}
	}

	public struct EffectTechniqueDescription
	{
		string name;
		int passes;
		int annotations;

		public string Name
		{
			get
			{
				string value = name;

				return value;
			}
			[param: MarshalAs(UnmanagedType.LPStr)]
			set { name = value; }
		}
		public int Passes
		{
			get
			{
				int value = passes;

				return value;
			}
			// U4 marshals the signed int setter value as an unsigned 32-bit value.
			[param: MarshalAs(UnmanagedType.U4)]
			set { passes = value; }
		}
		public int Annotations
		{
			get
			{
				int value = annotations;

				return value;
			}
			[param: MarshalAs(UnmanagedType.U4)]
			set { annotations = value; }
		}
	}

	/// <summary>
	/// Describes an effect group by name, with counts of its techniques and annotations marshaled
	/// the same way as in the technique description.
	/// </summary>
	public struct EffectGroupDescription
	{
		string name;
		int techniques;
		int annotations;

		public string Name
		{
			get
			{
				string value = name;

				return value;
			}
			[param: MarshalAs(UnmanagedType.LPStr)]
			set { name = value; }
		}
		public int Techniques
		{
			get
			{
				int value = techniques;

				return value;
			}
			[param: MarshalAs(UnmanagedType.U4)]
			set { techniques = value; }
		}
		public int Annotations
		{
			get
			{
				int value = annotations;

				return value;
			}
			[param: MarshalAs(UnmanagedType.U4)]
			set { annotations = value; }
		}
	}

	/// <summary>
	/// Fields are internal rather than private, so code elsewhere in the assembly can read them
	/// directly. elementLengths is marshaled inline as exactly 32 unsigned 32-bit slots.
	/// </summary>
	public struct FFTDescription
	{
		internal int numDimensions;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 32, ArraySubType = UnmanagedType.U4)]
		internal int[] elementLengths;
		internal int dimensionMask;
		internal FFTDataType type;

		public int NumDimensions
		{
			get
			{
				int value = numDimensions;

				return value;
			}
			set { numDimensions = value; }
		}
		public int[] ElementLengths
		{
			get
			{
				int[] value = elementLengths;

				return value;
			}
			// Stores the caller's array reference as is, without checking that its length matches
			// the 32 slots the marshaler lays out.
			set { elementLengths = value; }
		}
		public int DimensionMask
		{
			get
			{
				int value = dimensionMask;

				return value;
			}
			set { dimensionMask = value; }
		}
		public FFTDataType Type
		{
			get
			{
				FFTDataType value = type;

				return value;
			}
			set { type = value; }
		}
	}
}
