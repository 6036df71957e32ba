namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Describes the relationship between two geometries.
	/// </summary>
	public enum GeometryRelation
	{
		/// <summary>
		/// ManagedDirectX.Direct2D.GeometryRelation.Overlap
		/// </summary>
		Overlap = 4,
		/// <summary>
		/// ManagedDirectX.Direct2D.GeometryRelation.IsContained
		/// </summary>
		IsContained = 2,
		/// <summary>
		/// ManagedDirectX.Direct2D.GeometryRelation.DisJoint
		/// </summary>
		DisJoint = 1,
		/// <summary>
		/// ManagedDirectX.Direct2D.GeometryRelation.Contains
		/// </summary>
		Contains = 3,
		/// <summary>
		/// ManagedDirectX.Direct2D.GeometryRelation.Unknown
		/// </summary>
		Unknown = 0
	}
}
