/*
 * Text drawing options; RenderTarget2D casts these values straight to the native option type.
 */
namespace ManagedDirectX.Direct2D
{
	public enum DrawTextOption
	{
		None = 0,
		Clip = 2,
		Snap = 1
	}
}
