using ManagedDirectX;

namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Receives simplified figure output from Geometry2D.Simplify and Widen.
	/// </summary>
	public class SimplifiedGeometrySink2D : IBase2D
	{
		/// <summary>
		/// The base stores the pointer as IUnknown; Geometry2D reads it back through
		/// GetInternalSimplifiedGeometrySink().
		/// </summary>
		unsafe internal SimplifiedGeometrySink2D(ID2D1SimplifiedGeometrySink* pointer) : base((IUnknown*)pointer)
		{
		}
	}
}
