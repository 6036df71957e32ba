/*
 * Three-float colour with no alpha, stored unclamped. GammaControll uses it for its scale, its
 * offset and each of its 1025 curve points.
 */
namespace ManagedDirectX.DXGI
{
	public struct ColorRGB
	{
		float red;
		float green;
		float blue;

		public float Red
		{
			get { return this.red; }
			set { this.red = value; }
		}

		public float Green
		{
			get { return this.green; }
			set { this.green = value; }
		}

		public float Blue
		{
			get { return this.blue; }
			set { this.blue = value; }
		}

        public ColorRGB(float red, float green, float blue)
        {
			this.Red = red;
			this.Green = green;
			this.Blue = blue;
        }
	}
}
