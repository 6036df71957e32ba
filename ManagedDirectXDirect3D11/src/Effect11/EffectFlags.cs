using System;

namespace ManagedDirectX.Direct3D11.Effect11
{
	/// <summary>
	/// Effect clone flags
	/// </summary>
	[Flags]
	public enum EffectCloneFlag    
	{
		/// <summary>
		/// None
		/// </summary>
		None = 0, 

		/// <summary>
		/// Clone force non singular
		/// </summary>
		CloneForceNonSingle = 1 
	}

	/// <summary>
	/// Effect flags
	/// </summary>
	[Flags]
	public enum EffectFlags    
	{
		/// <summary>
		/// None
		/// </summary>
		None = 0, 

		/// <summary>
		/// Compile child effect
		/// </summary>
		CompileChildEffect = 1, 

		/// <summary>
		/// Compile allow slow operations
		/// </summary>
		CompileAllowSlowOps = 2, 

		/// <summary>
		/// Single threaded
		/// </summary>
		SingleThreaded = 8
	};

	/// <summary>
	/// Effect variable flags
	/// </summary>
	[Flags]
	public enum EffectVariableFlags    
	{
		/// <summary>
		/// None
		/// </summary>
		None = 0,

		/// <summary>
		/// Pooled
		/// </summary>
		Pooled = 1,

		/// <summary>
		/// Annotation
		/// </summary>
		Annotation = 2,

		/// <summary>
		/// Explicit bind point
		/// </summary>
		ExplicitBindPoint = 4
	};

	/// <summary>
	/// FFT create flag
	/// </summary>
	[Flags]
	public enum FFTCreateFlag
	{
        /// <summary>
        /// None
        /// </summary>
        None=0,

		/// <summary>
		/// Do not add ref buffers
		/// </summary>
        D3DX11_FFT_CREATE_FLAG_DO_NOT_ADDREF_BUFFERS=1,        
	}

	/// <summary>
	/// FFT data type
	/// </summary>
	public enum FFTDataType
	{
		/// <summary>
		/// Real
		/// </summary>
		Real = 0,

		/// <summary>
		/// Complex
		/// </summary>
		Complex = 1
	}

    /// <summary>
    /// Scan data type
    /// </summary>
    public enum ScanDataType
    {
        /// <summary>
        /// Numbering starts at 1, so a default value of 0 is not a valid scan type.
        /// </summary>
        TypeFloat = 1,
        TypeInt = 2,
        TypeUint = 3
    }

    /// <summary>
    /// Scan direction
    /// </summary>
    public enum ScanDirection
    {
        /// <summary>
        /// Forward
        /// </summary>
        Forward = 1,

        /// <summary>
        /// Backward
        /// </summary>
        Backward = 2
    }

    /// <summary>
    /// Scan opcode
    /// </summary>
    public enum ScanOpcode
    {
        /// <summary>
        /// Add
        /// </summary>
        Add = 1,

        /// <summary>
        /// Min
        /// </summary>
        Min = 2,

        /// <summary>
        /// Max
        /// </summary>
        Max = 3,

        /// <summary>
        /// Mul
        /// </summary>
        Mul = 4,

        /// <summary>
        /// Bit And
        /// </summary>
        And = 5,

        /// <summary>
        /// Bit Or
        /// </summary>
        Or = 6,

        /// <summary>
        /// Bit Xor
        /// </summary>
        Xor = 7
    }
}
