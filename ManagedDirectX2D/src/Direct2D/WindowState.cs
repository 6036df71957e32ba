/*
 * Window state values: None (0) or Occluded (1).
 */
namespace ManagedDirectX.Direct2D
{
	public enum WindowState
	{
		Occluded = 1,
		None = 0
	}
}
