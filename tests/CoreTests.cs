/*
 * Checks core pieces of the wrapper library that need no device: DataBuffer copies of struct
 * arrays to and from unmanaged memory, the order of the Matrix product, the marshalled sizes of
 * two DXGI structs, and the text DirectXException produces. Each test stands alone and shares no
 * state with the others.
 */
using System;
using System.Runtime.InteropServices;
using ManagedDirectX;
using ManagedDirectX.XNAMath;
using Xunit;

namespace Tests
{
	public class CoreTests
	{
		struct Sample
		{
			public int Index;
			public float Value;
		}

		[Fact]
		public void DataBufferWritesAndReadsArraysOfAStruct()
		{
			// 64 * 8 bytes holds 64 Samples of 8 bytes each (an int and a float), more than the 2
			// and then 6 elements written below.
			IntPtr memory = Marshal.AllocHGlobal(64 * 8);
			try
			{
				DataBuffer buffer = new DataBuffer(memory);
				Sample[] line = { new Sample { Index = 1, Value = 1.5f }, new Sample { Index = 2, Value = -3f } };
				buffer.WriteData1D(line);
				Assert.Equal(line, buffer.ReadData1D<Sample>(2));
				// Elements lie back to back, so the second Sample starts at byte 8 and its Index 2
				// is read there.
				Assert.Equal(2, Marshal.ReadInt32(memory, 8));

				Sample[,] grid = new Sample[2, 3];
				for (int i = 0; i < 2; i++)
					for (int j = 0; j < 3; j++)
						grid[i, j] = new Sample { Index = i * 3 + j, Value = i - j };
				buffer.WriteData2D(grid);
				Assert.Equal(grid, buffer.ReadData2D<Sample>(2, 3));
				// The 2D write starts at the same base address and overwrites the 1D data;
				// grid[1,2] is element 5, so its Index 5 sits at byte 5 * 8 = 40.
				Assert.Equal(5, Marshal.ReadInt32(memory, 5 * 8));
			}
			finally
			{
				Marshal.FreeHGlobal(memory);
			}
		}

		static Matrix FromRows(float[] values)
		{
			Matrix matrix = new Matrix();
			matrix.M11 = values[0]; matrix.M12 = values[1]; matrix.M13 = values[2]; matrix.M14 = values[3];
			matrix.M21 = values[4]; matrix.M22 = values[5]; matrix.M23 = values[6]; matrix.M24 = values[7];
			matrix.M31 = values[8]; matrix.M32 = values[9]; matrix.M33 = values[10]; matrix.M34 = values[11];
			matrix.M41 = values[12]; matrix.M42 = values[13]; matrix.M43 = values[14]; matrix.M44 = values[15];
			return matrix;
		}

		[Fact]
		public void MatrixProductIsRowMajor()
		{
			// Each product entry is a row of left times a column of right; the last row (3, 4, 5,
			// 1) gives (3*2+1, 4*3+1, 5*4+1, 1) = (7, 13, 21, 1), as expected below.
			Matrix left = FromRows(new float[] { 1, 2, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 3, 4, 5, 1 });
			Matrix right = FromRows(new float[] { 2, 0, 0, 0, 0, 3, 0, 0, 0, 0, 4, 0, 1, 1, 1, 1 });

			Matrix product = left * right;

			Assert.Equal(new float[] { 2, 6, 0, 0, 0, 3, 0, 0, 0, 0, 4, 0, 7, 13, 21, 1 }, new float[]
			{
				product.M11, product.M12, product.M13, product.M14, product.M21, product.M22, product.M23, product.M24,
				product.M31, product.M32, product.M33, product.M34, product.M41, product.M42, product.M43, product.M44
			});
		}

		[Fact]
		public void DxgiStructsMarshalAtTheirNativeSizes()
		{
			// GammaControlCapabilities is expected as 16 bytes of leading 4-byte fields plus a
			// 1025-entry array of 4-byte values; MappedRect is two pointer-sized fields, so its
			// size follows IntPtr.Size.
			Assert.Equal(4 * 4 + 1025 * 4, Marshal.SizeOf(typeof(ManagedDirectX.DXGI.GammaControlCapabilities)));
			Assert.Equal(2 * IntPtr.Size, Marshal.SizeOf(typeof(ManagedDirectX.DXGI.MappedRect)));
		}

		[Fact]
		public void DirectXExceptionTextCarriesCodeAndNativeDescription()
		{
			int code = unchecked((int)0x80070057);
			string text = new DirectXException(code, "bad argument").ToString();

			// ToString begins with the code as a signed decimal (0x80070057 is -2147024809), then
			// the native description, and carries the caller's message later in the text.
			Assert.StartsWith(code + " An invalid parameter was passed to the returning function ", text);
			Assert.Contains("bad argument", text);
		}
	}
}
