/*
 * Holds an integer width and height; the properties store any value, negatives included, with no
 * checks.
 */
namespace ManagedDirectX.DirectWrite
{
	public struct Size
	{
		int width;
		int height;
		public int Width 
		{
			get
			{
				int returnValue;
				returnValue = width;
				return returnValue;
			}
			set
			{
				width = value;
			}
		}
		public int Height 
		{
			get
			{
				int returnValue;
				returnValue = height;
				return returnValue;
			}
			set
			{
				height = value;
			}
		}
}}
