/*
 * Holds two 16-bit text shaping fields behind plain get/set properties; SetToDefault overwrites
 * both, setting IsShapedAlone to 1 and Reserved to 15.
 */
namespace ManagedDirectX.DirectWrite 
{
	public struct ShapingTextProperties
	{
		short isShapedAlone;
		short reserved;
		public short IsShapedAlone
		{
			get
			{
				short returnValue;
				returnValue = isShapedAlone;
				return returnValue;
			}
			set
			{
				isShapedAlone = value;
			}
		}
		public short Reserved
		{
			get
			{
				short returnValue;
				returnValue = reserved;
				return returnValue;
			}
			set
			{
				reserved = value;
			}
		}
		public void SetToDefault()
		{
            IsShapedAlone = 1;		// true
			Reserved = 15;
		}
	}
}
