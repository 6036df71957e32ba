/*
 * Wraps a native counter pointer, passed to Asynchronous as an ID3D11Asynchronous pointer.
 */
namespace ManagedDirectX.Direct3D11
{
	/// <summary>
	/// Timing counter
	/// </summary>
	public class Counter :Asynchronous
	{
		internal unsafe Counter(ID3D11Counter* counter)
			: base((ID3D11Asynchronous*)counter)
		{ }
	}
}
