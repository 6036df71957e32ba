namespace ManagedDirectX.XNAMath
{
	public partial struct Matrix
	{
		/// <summary>
		/// Row-major product: element ij of the result is row i of left times column j of right.
		/// </summary>
		public static Matrix Multiply(Matrix left, Matrix right)
		{
			Matrix returnValue = new Matrix();

			unsafe
			{
				float* a = &left._11;
				float* b = &right._11;
				float* c = &returnValue._11;

				for (int row = 0; row < 4; row++)
				{
					for (int column = 0; column < 4; column++)
					{
						float sum = 0;
						for (int k = 0; k < 4; k++)
						{
							sum += a[row * 4 + k] * b[k * 4 + column];
						}
						c[row * 4 + column] = sum;
					}
				}
			}

			return returnValue;
		}
	}
}
