using System.Runtime.InteropServices;

namespace ManagedDirectX.XNAMath
{
	[StructLayout( LayoutKind.Explicit, Pack=8 )]
	public partial struct Matrix
	{
		/// <summary>
		/// The row fields sit 16 bytes apart, at offsets 0, 16, 32 and 48, so each row overlaps
		/// four consecutive floats of the named elements.
		/// </summary>
		[FieldOffset(0)    ] internal Vector r1;
		[FieldOffset(16)   ] internal Vector r2;
		[FieldOffset(32)   ] internal Vector r3;
		[FieldOffset(48)   ] internal Vector r4;

		/// <summary>
		/// Row-major: _ij is row i, column j, at byte offset ((i-1)*4 + (j-1))*4. For example, _23
		/// is at (1*4 + 2)*4 = 24.
		/// </summary>
		[FieldOffset(0)    ] internal float _11;
		[FieldOffset(4)    ] internal float _12;
		[FieldOffset(8)    ] internal float _13;
		[FieldOffset(12)   ] internal float _14;
		[FieldOffset(16)   ] internal float _21;
		[FieldOffset(20)   ] internal float _22;
		[FieldOffset(24)   ] internal float _23;
		[FieldOffset(28)   ] internal float _24;
		[FieldOffset(32)   ] internal float _31;
		[FieldOffset(36)   ] internal float _32;
		[FieldOffset(40)   ] internal float _33;
		[FieldOffset(44)   ] internal float _34;
		[FieldOffset(48)   ] internal float _41;
		[FieldOffset(52)   ] internal float _42;
		[FieldOffset(56)   ] internal float _43;
		[FieldOffset(60)   ] internal float _44;

		/// <summary>
		/// The m-prefixed fields overlay the underscore fields at the same offsets, so a write
		/// through either name changes both. Moving one offset breaks that aliasing and the row
		/// overlay.
		/// </summary>
		[FieldOffset(0)    ] internal float m11;
		[FieldOffset(4)    ] internal float m12;
		[FieldOffset(8)    ] internal float m13;
		[FieldOffset(12)   ] internal float m14;
		[FieldOffset(16)   ] internal float m21;
		[FieldOffset(20)   ] internal float m22;
		[FieldOffset(24)   ] internal float m23;
		[FieldOffset(28)   ] internal float m24;
		[FieldOffset(32)   ] internal float m31;
		[FieldOffset(36)   ] internal float m32;
		[FieldOffset(40)   ] internal float m33;
		[FieldOffset(44)   ] internal float m34;
		[FieldOffset(48)   ] internal float m41;
		[FieldOffset(52)   ] internal float m42;
		[FieldOffset(56)   ] internal float m43;
		[FieldOffset(60)   ] internal float m44;

		#region Properties

		/// <summary>
		/// First MatrixElement of the first row of the Matrix.
		/// </summary>
		public float M11
		{
			// Reads the shared storage, so it returns the latest value written through any alias.
			get
			{
				return _11;
			}

			set
			{
				// Both writes hit the same four bytes, so the second one decides the stored value.
				this.m11 = value;
				_11 = value;
				// Assigns only to the local parameter; the matrix is left unchanged.
				value = r1.X;
			}
		}

		/// <summary>
		/// Second MatrixElement of the first row of the Matrix.
		/// </summary>
		public float M12
		{
			get
			{
				return _12;
			}

			set
			{
				this.m12 = value;
				_12 = value;
				value = r1.Y;
			}
		}

		/// <summary>
		/// Third MatrixElement of the first row of the Matrix.
		/// </summary>
		public float M13
		{
			get
			{
				return _13;
			}

			set
			{
				this.m13 = value;
				_13 = value;
				value = r1.Z;
			}
		}

		/// <summary>
		/// Forth MatrixElement of the first row of the Matrix.
		/// </summary>
		public float M14
		{
			get
			{
				return _14;
			}

			set
			{
				this.m14 = value;
				_14 = value;
				value = r1.W;
			}
		}

		/// <summary>
		/// First MatrixElement of the second row of the Matrix.
		/// </summary>
		public float M21
		{
			get
			{
				return _21;
			}

			set
			{
				this.m21 = value;
				_21 = value;
				value = r2.X;
			}
		}

		/// <summary>
		/// Second MatrixElement of the second row of the Matrix.
		/// </summary>
		public float M22
		{
			get
			{
				return _22;
			}

			set
			{
				this.m22 = value;
				_22 = value;
				value = r2.Y;
			}
		}

		/// <summary>
		/// Third MatrixElement of the second row of the Matrix.
		/// </summary>
		public float M23
		{
			get
			{
				return _23;
			}

			set
			{
				this.m23 = value;
				_23 = value;
				value = r2.Z;
			}
		}

		/// <summary>
		/// Forth MatrixElement of the second row of the Matrix.
		/// </summary>
		public float M24
		{
			get
			{
				return _24;
			}

			set
			{
				this.m24 = value;
				_24 = value;
				value = r2.W;
			}
		}

		/// <summary>
		/// First MatrixElement of the third row of the Matrix.
		/// </summary>
		public float M31
		{
			get
			{
				return _31;
			}

			set
			{
				this.m31 = value;
				_31 = value;
				value = r3.X;
			}
		}

		/// <summary>
		/// Second MatrixElement of the third row of the Matrix.
		/// </summary>
		public float M32
		{
			get
			{
				return _32;
			}

			set
			{
				this.m32 = value;
				_32 = value;
				value = r3.Y;
			}
		}

		/// <summary>
		/// Third MatrixElement of the third row of the Matrix.
		/// </summary>
		public float M33
		{
			get
			{
				return _33;
			}

			set
			{
				this.m33 = value;
				_33 = value;
				value = r3.Z;
			}
		}

		/// <summary>
		/// Forth MatrixElement of the third row of the Matrix.
		/// </summary>
		public float M34
		{
			get
			{
				return _34;
			}

			set
			{
				this.m34 = value;
				_34 = value;
				value = r3.W;
			}
		}

		/// <summary>
		/// First MatrixElement of the fourth row of the Matrix.
		/// </summary>
		public float M41
		{
			get
			{
				return _41;
			}

			set
			{
				this.m41 = value;
				_41 = value;
				value = r4.X;
			}
		}

		/// <summary>
		/// Second MatrixElement of the fourth row of the Matrix.
		/// </summary>
		public float M42
		{
			get
			{
				return _42;
			}

			set
			{
				this.m42 = value;
				_42 = value;
				value = r4.Y;
			}
		}

		/// <summary>
		/// Third MatrixElement of the fourth row of the Matrix.
		/// </summary>
		public float M43
		{
			get
			{
				return _43;
			}

			set
			{
				this.m43 = value;
				_43 = value;
				value = r4.Z;
			}
		}

		/// <summary>
		/// Forth MatrixElement of the fourth row of the Matrix.
		/// </summary>
		public float M44
		{
			get
			{
				return _44;
			}

			set
			{
				this.m44 = value;
				_44 = value;
				value = r4.W;
			}
		}

		#endregion

		#region Operators

		/// <summary>
		/// Matrix multiplication
		/// </summary>
		/// <param name="left">Left operand</param>
		/// <param name="right">Right operand</param>
		/// <returns>Result of multiplication</returns>
		public static Matrix operator * ( Matrix left, Matrix right )
		{
			// Both operands are passed by value, so neither caller's matrix is modified.
			// Multiplication order follows the operands: left times right. Swapping them changes
			// the result because matrix products do not commute.
			return Matrix.Multiply(left,right);
		}

		#endregion
	}
}
