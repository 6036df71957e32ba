namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// ManagedDirectX.Direct2D.Gamma
	/// </summary>
	public enum Gamma
	{
		/// <summary>
		/// ManagedDirectX.Direct2D.Gamma.Gamma1_1
		/// </summary>
		Gamma1_1 = 1,
		/// <summary>
		/// ManagedDirectX.Direct2D.Gamma.Gamma2_2
		/// </summary>
		Gamma2_2 = 0
	}
}
