/*
 * Integer fraction, such as a refresh rate, kept as numerator and denominator and turned into a
 * float only when asked.
 */
namespace ManagedDirectX.DXGI
{
	public struct Rational
	{
		int numerator;
		int denominator;

		public int Numerator
		{
            get { return this.numerator; }
			set { this.numerator = value; }
		}

		public int Denominator
		{
            get { return this.denominator; }
			set { this.denominator = value; }
		}

		public Rational(int numerator, int denominator)
		{
			this.Numerator = numerator;
			this.Denominator = denominator;
		}

		public float GetValue()
		{
			// Uses float division, so 120/2 gives 60. A zero denominator yields infinity or NaN
			// rather than an exception.
			return (float)this.Numerator / (float)this.Denominator;
		}
	}
}
