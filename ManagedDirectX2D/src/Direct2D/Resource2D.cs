/*
 * Wraps a native resource pointer by handing it, cast to IUnknown*, to the IBase2D constructor.
 */
namespace ManagedDirectX.Direct2D
{
    public class Resource2D : IBase2D
    {
        internal unsafe Resource2D(ID2D1Resource* pointer)
            : base((IUnknown*)pointer)
        {
        }
    }
}
