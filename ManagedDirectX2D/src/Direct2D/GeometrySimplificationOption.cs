namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Specifies the how to simplify a geometry.
	/// </summary>
	public enum GeometrySimplificationOption
	{
		/// <summary>
		/// ManagedDirectX.Direct2D.GeometrySimplificationOption.Lines
		/// </summary>
		Lines = 1,
		/// <summary>
		/// ManagedDirectX.Direct2D.GeometrySimplificationOption.CubicsAndLines
		/// </summary>
		CubicsAndLines = 0
	}
}
