namespace ManagedDirectX.DirectWrite
{
	/// <summary>
	/// ManagedDirectX.DirectWrite.FactoryType
	/// </summary>
	public enum FactoryType
	{
		/// <summary>
		/// ManagedDirectX.DirectWrite.FactoryType.Isolated
		/// </summary>
		Isolated = 1,
		/// <summary>
		/// ManagedDirectX.DirectWrite.FactoryType.Shared
		/// </summary>
		Shared = 0
	}
}
