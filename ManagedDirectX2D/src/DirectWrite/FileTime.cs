/*
 * Plain pair of unsigned 32-bit values, low and high; each property reads or writes its own field
 * with no checks or conversion.
 */
namespace ManagedDirectX.DirectWrite
{
	public struct FileTime
	{
		uint lowDateTime;
		uint highDateTime;
		public uint LowDateTime 
		{
			get
			{
				uint returnValue;
				returnValue = lowDateTime;
				return returnValue;
			}
			set
			{
				lowDateTime = value;
			}
		}
		public uint HighDateTime 
		{
			get
			{
				uint returnValue;
				returnValue = highDateTime;
				return returnValue;
			}
			set
			{
				highDateTime = value;
			}
		}
}}
