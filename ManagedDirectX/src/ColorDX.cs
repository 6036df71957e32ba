/*
 * Float RGBA colour value type with plain get/set properties. Components are stored exactly as
 * given, with no clamping to any range.
 */
namespace ManagedDirectX
{
	public struct ColorDX
	{
		float red;
		float green;
		float blue;
		float alpha;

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

		public float Alpha
		{
			get { return this.alpha; }
			set { this.alpha = value; }
		}

		public ColorDX(float red, float green, float blue)
		{
			this.Red = red;
			this.Green = green;
			this.Blue = blue;
			// The three-component constructor makes the colour fully opaque by setting alpha to
			// 1.0.
			this.Alpha = 1.0f;
		}

		public ColorDX(float red, float green, float blue, float alpha)
		{
			this.Red = red;
			this.Green = green;
			this.Blue = blue;
			this.Alpha = alpha;
		}
	}
}
