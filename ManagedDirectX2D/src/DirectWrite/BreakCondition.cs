/*
 * Line-break conditions between characters: neutral, can break, may not break, must break.
 */
namespace ManagedDirectX.DirectWrite
{
	public enum BreakCondition
	{
		Neutral = 0,
		MustBreak = 3,
		MayNotBreak = 2,
		CanBreak = 1
	}
}
