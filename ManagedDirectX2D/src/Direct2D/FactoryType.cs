namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// ManagedDirectX.Direct2D.FactoryType
	/// </summary>
	public enum FactoryType
	{
		/// <summary>
		/// The factory can be used from several threads. Values must match the native enum.
		/// </summary>
		MultiThreaded = 1,
		/// <summary>
		/// Because the returned factory object is thread-dependent, the calling thread must not release this resource if it is being referenced by other
		/// threads.
		/// </summary>
		SingleThreaded = 0
	}
}
