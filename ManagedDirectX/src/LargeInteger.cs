/*
 * Signed 64-bit value split into an unsigned low half and a signed high half. HighPart 1 with
 * LowPart 5 stands for 4294967301.
 */
namespace ManagedDirectX
{
	public struct LargeInteger
	{
		uint lowPart;
		int highPart;

		public uint LowPart
		{
            get { return this.lowPart; }
			set { this.lowPart = value; }
		}

		public int HighPart
		{
            get { return this.highPart; }
			set { this.highPart = value; }
		}

		public LargeInteger(uint lowPart, int highPart)
		{
			this.LowPart = lowPart;
			this.HighPart = highPart;
		}
	}
}
