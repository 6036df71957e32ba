// Namespaces to use with the same class names
using DirectWrite = ManagedDirectX.DirectWrite;

namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Drawing surface; each overload here fills in defaults and forwards to the full overload.
	/// </summary>
	public class RenderTarget2D : Resource2D
	{
		/// <summary>
		/// Default stroke width is 1.0 with no stroke style.
		/// </summary>
		public void DrawGeometry(Geometry2D geometry, Brush2D brush)
		{
			// A stroke width of 1.0 matches the other short overloads in this class.
			DrawGeometry(geometry, brush, 1.0f);
		}
		public void DrawGeometry(Geometry2D geometry, Brush2D brush, float strokeWidth)
		{
			// Null stroke style means a plain solid stroke.
			DrawGeometry(geometry, brush, strokeWidth, null);
		}
		/// <summary>
		/// Draws a line with width 1.0 and no stroke style.
		/// </summary>
		public void DrawLine(Point2Float point0, Point2Float point1, Brush2D brush)
		{
			DrawLine(point0, point1, brush, 1.0f, null);
		}
		/// <summary>
		/// Caller sets the width; the stroke style stays null.
		/// </summary>
		public void DrawLine(Point2Float point0, Point2Float point1, Brush2D brush, float strokeWidth)
		{
			DrawLine(point0, point1, brush, strokeWidth, null);
		}
		/// <summary>
		/// Outlines a rectangle with width 1.0 and no stroke style.
		/// </summary>
		public void DrawRectangle(RectFloat rect, Brush2D brush)
		{	
			DrawRectangle(rect, brush, 1.0f, null);
		}
		public void DrawRectangle(RectFloat rect, Brush2D brush, float strokeWidth)
		{	
			DrawRectangle(rect, brush, strokeWidth, null);
		}
		/// <summary>
		/// Outlines a rounded rectangle with width 1.0 and no stroke style.
		/// </summary>
		public void DrawRoundedRectangle(RoundedRect rect, Brush2D brush)
		{
			DrawRoundedRectangle(rect, brush, 1.0f, null);
		}
		public void DrawRoundedRectangle(RoundedRect rect, Brush2D brush, float strokeWidth)
		{
			DrawRoundedRectangle(rect, brush, strokeWidth, null);
		}
		/// <summary>
		/// Text defaults are no draw options and natural measuring mode.
		/// </summary>
		public void DrawText(string stringValue, DirectWrite.TextFormat textFormat, RectFloat layoutRect, Brush2D defaultForegroundBrush)
		{
			DrawText(stringValue, textFormat, layoutRect, defaultForegroundBrush, DrawTextOption.None, DirectWrite.MeasuringMode.Natural);
		}
		/// <summary>
		/// Measuring mode stays natural; only the options are taken from the caller.
		/// </summary>
		public void DrawText(string stringValue, DirectWrite.TextFormat textFormat, RectFloat layoutRect, Brush2D defaultForegroundBrush, DrawTextOption options)
		{
			DrawText(stringValue, textFormat, layoutRect, defaultForegroundBrush, options, DirectWrite.MeasuringMode.Natural);
		}
		/// <summary>
		/// Draws a prepared layout at origin with no draw options.
		/// </summary>
		public void DrawTextLayout(Point2Float origin, DirectWrite.TextLayout textLayout, Brush2D defaultForegroundBrush)
		{
			DrawTextLayout(origin, textLayout, defaultForegroundBrush, DrawTextOption.None);
		}
		/// <summary>
		/// Null opacity brush, so the fill uses only the given brush.
		/// </summary>
		public void FillGeometry(Geometry2D geometry, Brush2D brush)
		{
			FillGeometry(geometry, brush, null);
		}
		/// <summary>
		/// Internal constructor; subclasses pass their own target pointer types.
		/// </summary>
		unsafe internal RenderTarget2D(ID2D1RenderTarget* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
