/*
 * Holds five 16-bit glyph shaping fields, each property reading or writing its own field
 * unchanged. SetToDefault assigns fixed values through the properties: 4 to Justification, 1 each
 * to IsClusterStart, IsDiacritic and IsZeroWidthSpace, and 9 to Reserved.
 */
namespace ManagedDirectX.DirectWrite 
{
	public struct ShapingGlyphProperties
	{
		short justification;
		short isClusterStart;
		short isDiacritic;
		short isZeroWidthSpace;
		short reserved;
		public short Justification
		{
			get
			{
				short returnValue;
				returnValue = justification;
				return returnValue;
			}
			set
			{
				justification = value;
			}
		}
		public short IsClusterStart
		{
			get
			{
				short returnValue;
				returnValue = isClusterStart;
				return returnValue;
			}
			set
			{
				isClusterStart = value;
			}
		}
		public short IsDiacritic
		{
			get
			{
				short returnValue;
				returnValue = isDiacritic;
				return returnValue;
			}
			set
			{
				isDiacritic = value;
			}
		}
		public short IsZeroWidthSpace
		{
			get
			{
				short returnValue;
				returnValue = isZeroWidthSpace;
				return returnValue;
			}
			set
			{
				isZeroWidthSpace = value;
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
		/// <summary>
		/// Overwrites every field, so earlier values are lost; calling it twice gives the same
		/// result.
		/// </summary>
		public void SetToDefault()
		{
			Justification = 4;
			IsClusterStart = 1;
			IsDiacritic = 1;
			IsZeroWidthSpace = 1;
			Reserved = 9;
		}
	}
}
