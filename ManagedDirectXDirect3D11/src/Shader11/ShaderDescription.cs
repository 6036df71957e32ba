/*
 * Holds a compiled shader's reported statistics as 38 private fields, each exposed by a property
 * named like the field without its underscore and with a capital first letter. Each getter returns
 * its field and each setter stores the value unchanged. Most members are int counts; Creator is a
 * string, and the topology and tessellator members use enum types. The struct has no constructor
 * or checks, so default(ShaderDescription) has every count at 0, Creator null and each enum at its
 * zero value. Copies are independent: after var d = desc; d.InstructionCount = 5; desc is
 * unchanged.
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
	// Title: ShaderDescription
	// ----------------------
	public struct ShaderDescription
	{
		int _version;
		string _creator;
		/// <summary>
		/// Flags is a plain int rather than an enum, so callers test its bits themselves with
		/// integer masks.
		/// </summary>
		int _flags;
		int _constantBuffers;
		int _boundResources;
		int _inputParameters;
		int _outputParameters;
		/// <summary>
		/// InstructionCount is stored on its own; nothing ties it to the per-kind counts below, so
		/// their sum need not equal it.
		/// </summary>
		int _instructionCount;
		int _tempRegisterCount;
		int _tempArrayCount;
		int _defCount;
		int _dclCount;
		int _textureNormalInstructions;
		int _textureLoadInstructions;
		int _textureCompInstructions;
		int _textureBiasInstructions;
		int _textureGradientInstructions;
		int _floatInstructionCount;
		int _intInstructionCount;
		int _uintInstructionCount;
		int _staticFlowControlCount;
		int _dynamicFlowControlCount;
		int _macroInstructionCount;
		int _arrayInstructionCount;
		int _cutInstructionCount;
		int _emitInstructionCount;
		/// <summary>
		/// The two PrimitiveTopology fields, _gSOutputTopology and _inputPrimitive, share a type
		/// but are set independently.
		/// </summary>
		PrimitiveTopology _gSOutputTopology;
		int _gSMaxOutputVertexCount;
		PrimitiveTopology _inputPrimitive;
		int _patchConstantParameters;
		int _gSInstanceCount;
		int _controlPoints;
		/// <summary>
		/// The three tessellator fields each use their own enum: one for output primitive, one for
		/// partitioning, one for domain.
		/// </summary>
		TessellatorOutputPrimitive _hSOutputPrimitive;
		TessellatorPartitioning _hSPartitioning;
		TessellatorDomain _tessellatorDomain;
		int _barrierInstructions;
		int _interlockedInstructions;
		int _textureStoreInstructions;

		public int Version
		{
			// Like every getter here, this copies the field into a local and returns it, which
			// reads the same as returning the field directly.
			get
			{ 
				int c = _version;
				return c;
			}
			set
			{ 
				_version = value;
			}
		}

		public string Creator
		{
			get
			{ 
				string c = _creator;
				return c;
			}
			// The LPStr attribute asks for ANSI null-terminated marshaling of the setter's
			// parameter. Creator still holds a normal .NET string, and null is stored as null.
			[param:MarshalAsAttribute(UnmanagedType.LPStr)]
			set
			{ 
				_creator = value;
			}
		}

		public int Flags
		{
			get
			{ 
				int c = _flags;
				return c;
			}
			set
			{ 
				_flags = value;
			}
		}

		public int ConstantBuffers
		{
			get
			{ 
				int c = _constantBuffers;
				return c;
			}
			set
			{ 
				_constantBuffers = value;
			}
		}

		public int BoundResources
		{
			get
			{ 
				int c = _boundResources;
				return c;
			}
			set
			{ 
				_boundResources = value;
			}
		}

		public int InputParameters
		{
			get
			{ 
				int c = _inputParameters;
				return c;
			}
			set
			{ 
				_inputParameters = value;
			}
		}

		public int OutputParameters
		{
			get
			{ 
				int c = _outputParameters;
				return c;
			}
			set
			{ 
				_outputParameters = value;
			}
		}

		/// <summary>
		/// Any int is accepted here, negative values included; no setter in this struct clamps or
		/// validates.
		/// </summary>
		public int InstructionCount
		{
			get
			{ 
				int c = _instructionCount;
				return c;
			}
			set
			{ 
				_instructionCount = value;
			}
		}

		public int TempRegisterCount
		{
			get
			{ 
				int c = _tempRegisterCount;
				return c;
			}
			set
			{ 
				_tempRegisterCount = value;
			}
		}

		public int TempArrayCount
		{
			get
			{ 
				int c = _tempArrayCount;
				return c;
			}
			set
			{ 
				_tempArrayCount = value;
			}
		}

		public int DefCount
		{
			get
			{ 
				int c = _defCount;
				return c;
			}
			set
			{ 
				_defCount = value;
			}
		}

		public int DclCount
		{
			get
			{ 
				int c = _dclCount;
				return c;
			}
			set
			{ 
				_dclCount = value;
			}
		}

		/// <summary>
		/// The five texture instruction counts (normal, load, comp, bias, gradient) are separate
		/// fields, and the struct keeps no total for them.
		/// </summary>
		public int TextureNormalInstructions
		{
			get
			{ 
				int c = _textureNormalInstructions;
				return c;
			}
			set
			{ 
				_textureNormalInstructions = value;
			}
		}

		public int TextureLoadInstructions
		{
			get
			{ 
				int c = _textureLoadInstructions;
				return c;
			}
			set
			{ 
				_textureLoadInstructions = value;
			}
		}

		public int TextureCompInstructions
		{
			get
			{ 
				int c = _textureCompInstructions;
				return c;
			}
			set
			{ 
				_textureCompInstructions = value;
			}
		}

		public int TextureBiasInstructions
		{
			get
			{ 
				int c = _textureBiasInstructions;
				return c;
			}
			set
			{ 
				_textureBiasInstructions = value;
			}
		}

		public int TextureGradientInstructions
		{
			get
			{ 
				int c = _textureGradientInstructions;
				return c;
			}
			set
			{ 
				_textureGradientInstructions = value;
			}
		}

		/// <summary>
		/// The float, int and uint instruction counts are kept apart; adding them gives a sum that
		/// the struct does not store.
		/// </summary>
		public int FloatInstructionCount
		{
			get
			{ 
				int c = _floatInstructionCount;
				return c;
			}
			set
			{ 
				_floatInstructionCount = value;
			}
		}

		public int IntInstructionCount
		{
			get
			{ 
				int c = _intInstructionCount;
				return c;
			}
			set
			{ 
				_intInstructionCount = value;
			}
		}

		public int UintInstructionCount
		{
			get
			{ 
				int c = _uintInstructionCount;
				return c;
			}
			set
			{ 
				_uintInstructionCount = value;
			}
		}

		public int StaticFlowControlCount
		{
			get
			{ 
				int c = _staticFlowControlCount;
				return c;
			}
			set
			{ 
				_staticFlowControlCount = value;
			}
		}

		public int DynamicFlowControlCount
		{
			get
			{ 
				int c = _dynamicFlowControlCount;
				return c;
			}
			set
			{ 
				_dynamicFlowControlCount = value;
			}
		}

		public int MacroInstructionCount
		{
			get
			{ 
				int c = _macroInstructionCount;
				return c;
			}
			set
			{ 
				_macroInstructionCount = value;
			}
		}

		public int ArrayInstructionCount
		{
			get
			{ 
				int c = _arrayInstructionCount;
				return c;
			}
			set
			{ 
				_arrayInstructionCount = value;
			}
		}

		public int CutInstructionCount
		{
			get
			{ 
				int c = _cutInstructionCount;
				return c;
			}
			set
			{ 
				_cutInstructionCount = value;
			}
		}

		public int EmitInstructionCount
		{
			get
			{ 
				int c = _emitInstructionCount;
				return c;
			}
			set
			{ 
				_emitInstructionCount = value;
			}
		}

		public PrimitiveTopology GSOutputTopology
		{
			get
			{ 
				PrimitiveTopology c = _gSOutputTopology;
				return c;
			}
			set
			{ 
				_gSOutputTopology = value;
			}
		}

		/// <summary>
		/// GSMaxOutputVertexCount is held alongside GSOutputTopology and GSInstanceCount, but the
		/// struct does not relate the three.
		/// </summary>
		public int GSMaxOutputVertexCount
		{
			get
			{ 
				int c = _gSMaxOutputVertexCount;
				return c;
			}
			set
			{ 
				_gSMaxOutputVertexCount = value;
			}
		}

		public PrimitiveTopology InputPrimitive
		{
			get
			{ 
				PrimitiveTopology c = _inputPrimitive;
				return c;
			}
			set
			{ 
				_inputPrimitive = value;
			}
		}

		public int PatchConstantParameters
		{
			get
			{ 
				int c = _patchConstantParameters;
				return c;
			}
			set
			{ 
				_patchConstantParameters = value;
			}
		}

		public int GSInstanceCount
		{
			get
			{ 
				int c = _gSInstanceCount;
				return c;
			}
			set
			{ 
				_gSInstanceCount = value;
			}
		}

		public int ControlPoints
		{
			get
			{ 
				int c = _controlPoints;
				return c;
			}
			set
			{ 
				_controlPoints = value;
			}
		}

		/// <summary>
		/// The setter stores the enum as given, so a value cast from an int outside the defined
		/// members is kept unchanged.
		/// </summary>
		public TessellatorOutputPrimitive HSOutputPrimitive
		{
			get
			{ 
				TessellatorOutputPrimitive c = _hSOutputPrimitive;
				return c;
			}
			set
			{ 
				_hSOutputPrimitive = value;
			}
		}

		public TessellatorPartitioning HSPartitioning
		{
			get
			{ 
				TessellatorPartitioning c = _hSPartitioning;
				return c;
			}
			set
			{ 
				_hSPartitioning = value;
			}
		}

		public TessellatorDomain TessellatorDomain
		{
			get
			{ 
				TessellatorDomain c = _tessellatorDomain;
				return c;
			}
			set
			{ 
				_tessellatorDomain = value;
			}
		}

		/// <summary>
		/// The last three counts (barrier, interlocked and texture-store) are ordinary ints like
		/// the rest and default to 0.
		/// </summary>
		public int BarrierInstructions
		{
			get
			{ 
				int c = _barrierInstructions;
				return c;
			}
			set
			{ 
				_barrierInstructions = value;
			}
		}

		public int InterlockedInstructions
		{
			get
			{ 
				int c = _interlockedInstructions;
				return c;
			}
			set
			{ 
				_interlockedInstructions = value;
			}
		}

		public int TextureStoreInstructions
		{
			get
			{ 
				int c = _textureStoreInstructions;
				return c;
			}
			set
			{ 
				_textureStoreInstructions = value;
			}
		}
	}
}
