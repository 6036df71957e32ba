namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Full geometry sink; usable wherever a simplified sink is expected.
	/// </summary>
	public class GeometrySink2D : SimplifiedGeometrySink2D
	{
		/// <summary>
		/// Ends writing; the path geometry then holds what was written.
		/// </summary>
		unsafe public void Close()
		{
			ThrowOnFailure(GetInternalGeometrySink()->Close());
		}
		/// <summary>
		/// Cast to the simplified sink type so the chain ends at SimplifiedGeometrySink2D.
		/// </summary>
		unsafe internal GeometrySink2D(ID2D1GeometrySink* pointer) : base((ID2D1SimplifiedGeometrySink*)pointer)
		{
		}
	}
}
