/*
 * Holds an array of font features; the property hands out the same array, not a copy.
 */
namespace ManagedDirectX.DirectWrite 
{
	public struct TypographicFeatures
	{
		FontFeature[] features;
		public FontFeature[] Features 
		{
			get
			{
				FontFeature[] returnValue;
				returnValue = features;
				return returnValue;
			}
			set
			{
				features = value;
			}
		}
	}
}
