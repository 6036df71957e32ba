namespace ManagedDirectX.Direct3D11.Thread
{
	public partial class ResourceAsyncLoader
	{
		/// <summary>
		/// Frees the container if the load was never taken out of it, releasing a resource it holds.
		/// The wrapped resource stays with whoever took it from Interface.
		/// </summary>
		protected override unsafe void Release()
		{
			if (container != null)
			{
				if (container->resource != null)
				{
					((IUnknown*)container->resource)->Release();
				}
				delete((void*)container);
				container = null;
			}
		}

		/// <summary>
		/// Frees a container that native code allocated.
		/// </summary>
		static unsafe void delete(void* pointer)
		{
			global::CRuntime.free(pointer);
		}
	}
}
