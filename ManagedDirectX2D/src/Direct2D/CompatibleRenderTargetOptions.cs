/*
 * Selects options for a compatible render target: none, or GDI compatibility.
 */
namespace ManagedDirectX.Direct2D
{
	public enum CompatibleRenderTargetOptions
	{
		GDICompatible = 1,
		None = 0
	}
}
