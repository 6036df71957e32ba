namespace ManagedDirectX
{
    public abstract partial class IBase2D
    {
        /// <summary>
        /// Releases the native reference once and sets the pointer to null, so a second call and
        /// IsValid see that nothing is held any more.
        /// </summary>
        internal unsafe void Release()
        {
            if (this.IBaseDXPointer != null)
            {
                this.IBaseDXPointer->Release();
                this.IBaseDXPointer = null;
            }
        }

        /// <summary>
        /// The native pointer of an optional argument: null when no wrapper is given.
        /// </summary>
        internal static unsafe IUnknown* PointerOf(IBase2D item)
        {
            return item == null ? null : item.IBaseDXPointer;
        }

        /// <summary>
        /// Turns a failing HRESULT into a DirectXException.
        /// </summary>
        internal static void ThrowOnFailure(int hr)
        {
            if (hr < 0)
                throw new DirectXException(hr);
        }
    }
}
