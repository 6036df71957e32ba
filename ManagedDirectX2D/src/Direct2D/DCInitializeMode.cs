namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Specifies whether the device context should be initialized with the contents of the specified GDI
	/// device context.
	/// </summary>
	public enum DCInitializeMode
	{
		/// <summary>
		/// Numbers must match the native enum.
		/// </summary>
		Clear = 1,
		Copy = 0
	}
}
