/*
 * Holds the measured position, sizes and layout box of laid-out text, along with its deepest bidi
 * reordering level and its line count. Each property reads or writes its own private field with no
 * checks or derived values, so nothing in this struct ties Width to
 * WidthIncludingTrailingWhitespace or Height to LineCount; whoever fills it must keep them
 * consistent. A default instance is all zeros, and as a struct it is copied on assignment, so
 * editing a copy leaves the original alone.
 */
namespace ManagedDirectX.DirectWrite 
{
	public struct TextMetrics
	{
		float left;
		float top;
		float width;
		float widthIncludingTrailingWhitespace;
		float height;
		float layoutWidth;
		float layoutHeight;
		int maxBidiReorderingDepth;
		int lineCount;
		public float Left 
		{
			get
			{
				float returnValue;
				returnValue = left;
				return returnValue;
			}
			set
			{
				left = value;
			}
		}
		public float Top 
		{
			get
			{
				float returnValue;
				returnValue = top;
				return returnValue;
			}
			set
			{
				top = value;
			}
		}
		public float Width 
		{
			get
			{
				float returnValue;
				returnValue = width;
				return returnValue;
			}
			set
			{
				width = value;
			}
		}
		public float WidthIncludingTrailingWhitespace 
		{
			get
			{
				float returnValue;
				returnValue = widthIncludingTrailingWhitespace;
				return returnValue;
			}
			set
			{
				widthIncludingTrailingWhitespace = value;
			}
		}
		public float Height 
		{
			get
			{
				float returnValue;
				returnValue = height;
				return returnValue;
			}
			set
			{
				height = value;
			}
		}
		public float LayoutWidth 
		{
			get
			{
				float returnValue;
				returnValue = layoutWidth;
				return returnValue;
			}
			set
			{
				layoutWidth = value;
			}
		}
		public float LayoutHeight 
		{
			get
			{
				float returnValue;
				returnValue = layoutHeight;
				return returnValue;
			}
			set
			{
				layoutHeight = value;
			}
		}
		public int MaxBidiReorderingDepth 
		{
			get
			{
				int returnValue;
				returnValue = maxBidiReorderingDepth;
				return returnValue;
			}
			set
			{
				maxBidiReorderingDepth = value;
			}
		}
		public int LineCount 
		{
			get
			{
				int returnValue;
				returnValue = lineCount;
				return returnValue;
			}
			set
			{
				lineCount = value;
			}
		}
}}
