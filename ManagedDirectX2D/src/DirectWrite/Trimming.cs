/*
 * Holds a trimming granularity, an int delimiter and an int delimiter count behind plain
 * properties that store values unchecked; a default instance has every field at 0.
 */
namespace ManagedDirectX.DirectWrite 
{
	public struct Trimming
	{
		TrimmingGranularity granularity;
		int delimiter;
		int delimiterCount;
		public TrimmingGranularity Granularity 
		{
			get
			{
				TrimmingGranularity returnValue;
				returnValue = granularity;
				return returnValue;
			}
			set
			{
				granularity = value;
			}
		}
		public int Delimiter 
		{
			get
			{
				int returnValue;
				returnValue = delimiter;
				return returnValue;
			}
			set
			{
				delimiter = value;
			}
		}
		public int DelimiterCount 
		{
			get
			{
				int returnValue;
				returnValue = delimiterCount;
				return returnValue;
			}
			set
			{
				delimiterCount = value;
			}
		}
}}
