/*
 * Wraps a native number substitution; its public constructor lets outside callers wrap one.
 */
namespace ManagedDirectX.DirectWrite
{
	public class NumberSubstitution : IBase2D
	{
		unsafe public NumberSubstitution(IDWriteNumberSubstitution* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
