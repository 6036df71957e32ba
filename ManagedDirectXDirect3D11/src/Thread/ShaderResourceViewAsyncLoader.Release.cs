namespace ManagedDirectX.Direct3D11.Thread
{
	public partial class ShaderResourceViewAsyncLoader
	{
		/// <summary>
		/// Frees the container if the load was never taken out of it, releasing a view it holds.
		/// </summary>
		protected override unsafe void Release()
		{
			if (container != null)
			{
				if (container->resourceView != null)
				{
					((IUnknown*)container->resourceView)->Release();
				}
				delete(container);
				container = null;
			}
		}

		/// <summary>
		/// Frees a container that native code allocated.
		/// </summary>
		static unsafe void delete(ShaderResourceContainer* pointer)
		{
			global::CRuntime.free(pointer);
		}
	}
}
