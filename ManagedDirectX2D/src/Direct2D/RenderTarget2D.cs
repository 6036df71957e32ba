// Namespaces to use with the same class names
using DirectWrite = ManagedDirectX.DirectWrite;

namespace ManagedDirectX.Direct2D
{
	/// <summary>
	/// Draws lines, rectangles, geometries and text between BeginDraw and EndDraw, and creates
	/// brushes and meshes tied to this target. Short overloads fill in a stroke width of 1.0, a
	/// null stroke style, a null opacity brush, DrawTextOption.None or natural measuring, and
	/// forward to the full forms, which pass native pointers taken from each argument.
	/// </summary>
	public class RenderTarget2D : Resource2D
	{
		public void DrawGeometry(Geometry2D geometry, Brush2D brush)
		{
			DrawGeometry(geometry, brush, 1.0f);
		}
		public void DrawGeometry(Geometry2D geometry, Brush2D brush, float strokeWidth)
		{
			DrawGeometry(geometry, brush, strokeWidth, null);
		}
		public void DrawLine(Point2Float point0, Point2Float point1, Brush2D brush)
		{
			DrawLine(point0, point1, brush, 1.0f, null);
		}
		public void DrawLine(Point2Float point0, Point2Float point1, Brush2D brush, float strokeWidth)
		{
			DrawLine(point0, point1, brush, strokeWidth, null);
		}
		public void DrawRectangle(RectFloat rect, Brush2D brush)
		{	
			DrawRectangle(rect, brush, 1.0f, null);
		}
		public void DrawRectangle(RectFloat rect, Brush2D brush, float strokeWidth)
		{	
			DrawRectangle(rect, brush, strokeWidth, null);
		}
		public void DrawRoundedRectangle(RoundedRect rect, Brush2D brush)
		{
			DrawRoundedRectangle(rect, brush, 1.0f, null);
		}
		public void DrawRoundedRectangle(RoundedRect rect, Brush2D brush, float strokeWidth)
		{
			DrawRoundedRectangle(rect, brush, strokeWidth, null);
		}
		public void DrawText(string stringValue, DirectWrite.TextFormat textFormat, RectFloat layoutRect, Brush2D defaultForegroundBrush)
		{
			DrawText(stringValue, textFormat, layoutRect, defaultForegroundBrush, DrawTextOption.None, DirectWrite.MeasuringMode.Natural);
		}
		public void DrawText(string stringValue, DirectWrite.TextFormat textFormat, RectFloat layoutRect, Brush2D defaultForegroundBrush, DrawTextOption options)
		{
			DrawText(stringValue, textFormat, layoutRect, defaultForegroundBrush, options, DirectWrite.MeasuringMode.Natural);
		}
		public void DrawTextLayout(Point2Float origin, DirectWrite.TextLayout textLayout, Brush2D defaultForegroundBrush)
		{
			DrawTextLayout(origin, textLayout, defaultForegroundBrush, DrawTextOption.None);
		}
		public void FillGeometry(Geometry2D geometry, Brush2D brush)
		{
			FillGeometry(geometry, brush, null);
		}
		/// <summary>
		/// Draws the outline of a geometry with the given stroke width and style.
		/// </summary>
		unsafe public void DrawGeometry(Geometry2D geometry, Brush2D brush, float strokeWidth, StrokeStyle2D strokeStyle)
		{
			// Geometry and brush must be non-null, since their native pointers are fetched
			// directly; only the stroke style goes through PointerOf, so the shorter overloads can
			// pass null for it.
			GetInternalRenderTarget()->DrawGeometry(geometry.GetInternalGeometry(), brush.GetInternalBrush(), strokeWidth, (ID2D1StrokeStyle*)PointerOf(strokeStyle));
		}
		unsafe public void DrawLine(Point2Float point0, Point2Float point1, Brush2D brush, float strokeWidth, StrokeStyle2D strokeStyle)
		{
			GetInternalRenderTarget()->DrawLine(point0.ToNative(), point1.ToNative(), brush.GetInternalBrush(), strokeWidth, (ID2D1StrokeStyle*)PointerOf(strokeStyle));
		}
		unsafe public void DrawRectangle(RectFloat rect, Brush2D brush, float strokeWidth, StrokeStyle2D strokeStyle)
		{
			// The native call takes the rectangle by address, so it is first copied into a local.
			D2D1_RECT_F nativeRect = rect.ToNative();
			GetInternalRenderTarget()->DrawRectangle(&nativeRect, brush.GetInternalBrush(), strokeWidth, (ID2D1StrokeStyle*)PointerOf(strokeStyle));
		}
		unsafe public void DrawRoundedRectangle(RoundedRect rect, Brush2D brush, float strokeWidth, StrokeStyle2D strokeStyle)
		{
			// Builds the native rounded rectangle from the managed rectangle and its two corner
			// radii, e.g. RadiusX 4 and RadiusY 2 give corners 4 wide and 2 tall.
			D2D1_ROUNDED_RECT nativeRect = new D2D1_ROUNDED_RECT { rect = rect.Rect.ToNative(), radiusX = rect.RadiusX, radiusY = rect.RadiusY };
			GetInternalRenderTarget()->DrawRoundedRectangle(&nativeRect, brush.GetInternalBrush(), strokeWidth, (ID2D1StrokeStyle*)PointerOf(strokeStyle));
		}
		/// <summary>
		/// Lays the string out in the rectangle with the text format and draws it.
		/// </summary>
		unsafe public void DrawText(string stringValue, DirectWrite.TextFormat textFormat, RectFloat layoutRect, Brush2D defaultForegroundBrush, DrawTextOption options, DirectWrite.MeasuringMode measuringMode)
		{
			D2D1_RECT_F nativeRect = layoutRect.ToNative();
			// Pinning keeps the characters fixed in memory while the native call reads them; a
			// null string pins as a null pointer and then throws NullReferenceException when
			// Length is read.
			fixed (char* text = stringValue)
			{
				// The length is the UTF-16 char count, so "héllo" passes 5; options and measuring
				// mode are cast by number, so DrawTextOption.Clip (2) arrives as native value 2.
				GetInternalRenderTarget()->DrawText(text, (uint)stringValue.Length, textFormat.GetInternalTextFormat(), &nativeRect, defaultForegroundBrush.GetInternalBrush(), (D2D1_DRAW_TEXT_OPTIONS)options, (DWRITE_MEASURING_MODE)measuringMode);
			}
		}
		unsafe public void DrawTextLayout(Point2Float origin, DirectWrite.TextLayout textLayout, Brush2D defaultForegroundBrush, DrawTextOption options)
		{
			// Origin places the layout's top-left corner; the options are cast by number, as in
			// DrawText.
			GetInternalRenderTarget()->DrawTextLayout(origin.ToNative(), textLayout.GetInternalTextLayout(), defaultForegroundBrush.GetInternalBrush(), (D2D1_DRAW_TEXT_OPTIONS)options);
		}
		/// <summary>
		/// Fills the geometry; an opacity brush, when given, scales the fill's alpha.
		/// </summary>
		unsafe public void FillGeometry(Geometry2D geometry, Brush2D brush, Brush2D opacityBrush)
		{
			// Only the opacity brush may be null here, since the two-argument FillGeometry passes
			// null for it and it goes through PointerOf.
			GetInternalRenderTarget()->FillGeometry(geometry.GetInternalGeometry(), brush.GetInternalBrush(), (ID2D1Brush*)PointerOf(opacityBrush));
		}
		/// <summary>
		/// Makes a brush of one color, with full opacity and no transform.
		/// </summary>
		unsafe public SolidColorBrush2D CreateSolidColorBrush(ColorFloat color)
		{
			SolidColorBrush2D returnValue;
			// The color is converted into a native local because the creation call takes its
			// address.
			D2D1_COLOR_F nativeColor = color.ToNative();
			ID2D1SolidColorBrush* brush = null;
			ThrowOnFailure(GetInternalRenderTarget()->CreateSolidColorBrush(&nativeColor, null, &brush));
			returnValue = new SolidColorBrush2D(brush);
			return returnValue;
		}
		/// <summary>
		/// Makes an empty mesh; Mesh2D.Open gives the sink that fills it.
		/// </summary>
		unsafe public Mesh2D CreateMesh()
		{
			Mesh2D returnValue;
			ID2D1Mesh* mesh = null;
			// Creation calls check their status at once through ThrowOnFailure, unlike the draw
			// calls, whose native results are not read.
			ThrowOnFailure(GetInternalRenderTarget()->CreateMesh(&mesh));
			returnValue = new Mesh2D(mesh);
			return returnValue;
		}
		/// <summary>
		/// Starts drawing; every draw call goes between BeginDraw and EndDraw.
		/// </summary>
		unsafe public void BeginDraw()
		{
			GetInternalRenderTarget()->BeginDraw();
		}
		/// <summary>
		/// Ends drawing; a failure in any draw call since BeginDraw is thrown here.
		/// </summary>
		unsafe public void EndDraw()
		{
			// The two nulls decline the tag outputs that would identify which draw call failed.
			ThrowOnFailure(GetInternalRenderTarget()->EndDraw(null, null));
		}
		/// <summary>
		/// Internal; subclasses such as HwndRenderTarget2D pass their native pointer cast to the
		/// render-target type.
		/// </summary>
		unsafe internal RenderTarget2D(ID2D1RenderTarget* pointer) : base((ID2D1Resource*)pointer)
		{
		}
	}
}
