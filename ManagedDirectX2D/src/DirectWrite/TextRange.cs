/*
 * Holds a signed start position and length behind plain properties with no checks, so negative
 * values are stored as given.
 */
namespace ManagedDirectX.DirectWrite 
{
	public struct TextRange
	{
		int startPosition;
		int length;
		public int StartPosition 
		{
			get
			{
				int returnValue;
				returnValue = startPosition;
				return returnValue;
			}
			set
			{
				startPosition = value;
			}
		}
		public int Length 
		{
			get
			{
				int returnValue;
				returnValue = length;
				return returnValue;
			}
			set
			{
				length = value;
			}
		}
}}
