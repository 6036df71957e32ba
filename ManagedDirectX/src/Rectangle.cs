/*
 * Rectangle stored as edge coordinates (left, top, right, bottom) rather than a size. Nothing
 * checks that right is at least left or bottom at least top, and no width or height is derived.
 */
namespace ManagedDirectX
{
	public struct Rectangle
	{
		private int left;
		private int top;
		private int right;
		private int bottom;

		public int Left
		{
			get { return this.left; }
			set { this.left = value; }
		}

		public int Top
		{
			get { return this.top; }
			set { this.top = value; }
		}

		public int Right
		{
			get { return this.right; }
			set { this.right = value; }
		}

		public int Bottom
		{
			get { return this.bottom; }
			set { this.bottom = value; }
		}

		public Rectangle( int left, int top, int right, int bottom) 
		{
			this.Left = left; 
			this.Top = top; 
			this.Right = right; 
			this.Bottom = bottom; 
	    }

		public override string ToString()
		{
			// For example, new Rectangle(0, 0, 640, 480) prints "Left:0 Top:0 Right:640
			// Bottom:480".
			return string.Format("Left:{0} Top:{1} Right:{2} Bottom:{3}", this.Left, this.Top, this.Right, this.Bottom);
		}
	}
}
