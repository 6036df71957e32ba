namespace ManagedDirectX
{
	public abstract partial class IBaseDX11
	{
		/// <summary>
		/// Releases the native reference once and sets the pointer to null, so a second call and
		/// IsValid see that nothing is held any more.
		/// </summary>
		internal unsafe void Release()
		{
			if (IBaseDXPointer != null)
			{
				IBaseDXPointer->Release();
				IBaseDXPointer = null;
			}
		}
	}
}
