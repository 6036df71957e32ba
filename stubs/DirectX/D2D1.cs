// Stand-in for the native Direct2D runtime (see the README): a factory; window render targets that
// keep their properties and append each draw and fill call, with its arguments, to a list of calls
// (nothing is rasterized); solid color brushes; drawing state blocks that keep the calls made on
// them; path geometries and meshes that keep what their sinks are given; and a rectangle geometry
// that answers widened bounds and stroke hit tests (miter joins, in world space) and writes its
// figure, its widened outline and its triangles into sinks. Stroke styles and the flattening
// tolerance are not looked at: a rectangle has no curves to flatten.
using System;
using System.Collections.Generic;

public enum D2D1_FACTORY_TYPE { D2D1_FACTORY_TYPE_SINGLE_THREADED = 0, D2D1_FACTORY_TYPE_MULTI_THREADED = 1 }
public enum D2D1_GEOMETRY_SIMPLIFICATION_OPTION { D2D1_GEOMETRY_SIMPLIFICATION_OPTION_CUBICS_AND_LINES = 0, D2D1_GEOMETRY_SIMPLIFICATION_OPTION_LINES = 1 }
public enum D2D1_FIGURE_BEGIN { D2D1_FIGURE_BEGIN_FILLED = 0, D2D1_FIGURE_BEGIN_HOLLOW = 1 }
public enum D2D1_FIGURE_END { D2D1_FIGURE_END_OPEN = 0, D2D1_FIGURE_END_CLOSED = 1 }
public enum D2D1_DRAW_TEXT_OPTIONS { D2D1_DRAW_TEXT_OPTIONS_NONE = 0, D2D1_DRAW_TEXT_OPTIONS_NO_SNAP = 1, D2D1_DRAW_TEXT_OPTIONS_CLIP = 2 }
public enum D2D1_ALPHA_MODE { D2D1_ALPHA_MODE_UNKNOWN = 0 }
public enum D2D1_RENDER_TARGET_TYPE { D2D1_RENDER_TARGET_TYPE_DEFAULT = 0 }
public enum D2D1_RENDER_TARGET_USAGE { D2D1_RENDER_TARGET_USAGE_NONE = 0 }
public enum D2D1_FEATURE_LEVEL { D2D1_FEATURE_LEVEL_DEFAULT = 0 }
public enum D2D1_PRESENT_OPTIONS { D2D1_PRESENT_OPTIONS_NONE = 0 }

public struct D2D1_POINT_2F { public float x, y; }
public struct D2D1_RECT_F { public float left, top, right, bottom; }
public struct D2D1_COLOR_F { public float r, g, b, a; }
public struct D2D1_MATRIX_3X2_F { public float _11, _12, _21, _22, _31, _32; }
public struct D2D1_ROUNDED_RECT { public D2D1_RECT_F rect; public float radiusX, radiusY; }
public struct D2D1_TRIANGLE { public D2D1_POINT_2F point1, point2, point3; }
public struct D2D1_SIZE_U { public uint width, height; }
public struct D2D1_BRUSH_PROPERTIES { public float opacity; public D2D1_MATRIX_3X2_F transform; }
public struct D2D1_FACTORY_OPTIONS { public int debugLevel; }
public struct D2D1_PIXEL_FORMAT { public DXGI_FORMAT format; public D2D1_ALPHA_MODE alphaMode; }

public struct D2D1_RENDER_TARGET_PROPERTIES
{
	public D2D1_RENDER_TARGET_TYPE type;
	public D2D1_PIXEL_FORMAT pixelFormat;
	public float dpiX, dpiY;
	public D2D1_RENDER_TARGET_USAGE usage;
	public D2D1_FEATURE_LEVEL minLevel;
}

public struct D2D1_HWND_RENDER_TARGET_PROPERTIES
{
	public IntPtr hwnd;
	public D2D1_SIZE_U pixelSize;
	public D2D1_PRESENT_OPTIONS presentOptions;
}

public struct D2D1_DRAWING_STATE_DESCRIPTION
{
	public int antialiasMode, textAntialiasMode;
	public ulong tag1, tag2;
	public D2D1_MATRIX_3X2_F transform;
}

public struct ID2D1Resource { IntPtr handle; }
public struct ID2D1Bitmap { IntPtr handle; }
public struct ID2D1BitmapBrush { IntPtr handle; }
public struct ID2D1BitmapRenderTarget { IntPtr handle; }
public struct ID2D1Brush { IntPtr handle; }
public struct ID2D1DCRenderTarget { IntPtr handle; }
public struct ID2D1EllipseGeometry { IntPtr handle; }
public struct ID2D1GdiInteropRenderTarget { IntPtr handle; }
public struct ID2D1GeometryGroup { IntPtr handle; }
public struct ID2D1GradientStopCollection { IntPtr handle; }
public struct ID2D1HwndRenderTarget { IntPtr handle; }
public struct ID2D1Layer { IntPtr handle; }
public struct ID2D1LinearGradientBrush { IntPtr handle; }
public struct ID2D1RadialGradientBrush { IntPtr handle; }
public struct ID2D1RectangleGeometry { IntPtr handle; }
public struct ID2D1RoundedRectangleGeometry { IntPtr handle; }
public struct ID2D1SimplifiedGeometrySink { IntPtr handle; }
public struct ID2D1SolidColorBrush { IntPtr handle; }
public struct ID2D1StrokeStyle { IntPtr handle; }
public struct ID2D1TransformedGeometry { IntPtr handle; }

public static unsafe class d2d1
{
	public const float D2D1_DEFAULT_FLATTENING_TOLERANCE = 0.25f;

	/// <summary>Makes a factory of the given type; riid and the options are not looked at.</summary>
	public static int D2D1CreateFactory(D2D1_FACTORY_TYPE factoryType, GUID* riid, D2D1_FACTORY_OPTIONS* factoryOptions, void** factory)
	{
		if (factory == null)
			return HResult.E_POINTER;
		*factory = new D2D1FactoryObject { Type = factoryType }.As<ID2D1Factory>();
		return HResult.S_OK;
	}
}

public class D2D1FactoryObject : ComObject
{
	public D2D1_FACTORY_TYPE Type;
}

public unsafe struct ID2D1Factory
{
	IntPtr handle;

	public int CreateHwndRenderTarget(D2D1_RENDER_TARGET_PROPERTIES* renderTargetProperties, D2D1_HWND_RENDER_TARGET_PROPERTIES* hwndRenderTargetProperties, ID2D1HwndRenderTarget** hwndRenderTarget)
	{
		*hwndRenderTarget = new D2D1RenderTargetObject { Properties = *renderTargetProperties, HwndProperties = *hwndRenderTargetProperties }.As<ID2D1HwndRenderTarget>();
		return HResult.S_OK;
	}

	public int CreateRectangleGeometry(D2D1_RECT_F* rectangle, ID2D1RectangleGeometry** rectangleGeometry)
	{
		*rectangleGeometry = new D2D1RectangleGeometryObject { Rectangle = *rectangle }.As<ID2D1RectangleGeometry>();
		return HResult.S_OK;
	}

	public int CreatePathGeometry(ID2D1PathGeometry** pathGeometry)
	{
		*pathGeometry = new D2D1PathGeometryObject().As<ID2D1PathGeometry>();
		return HResult.S_OK;
	}

	/// <summary>A null description stands for the default state: no transform is kept then.</summary>
	public int CreateDrawingStateBlock(D2D1_DRAWING_STATE_DESCRIPTION* drawingStateDescription, IDWriteRenderingParams* textRenderingParams, ID2D1DrawingStateBlock** drawingStateBlock)
	{
		D2D1DrawingStateBlockObject block = new D2D1DrawingStateBlockObject { TextRenderingParams = ComObject.From<ComObject>(textRenderingParams) };
		if (drawingStateDescription != null)
			block.Description = *drawingStateDescription;
		*drawingStateBlock = block.As<ID2D1DrawingStateBlock>();
		return HResult.S_OK;
	}
}

/// <summary>One call that a render target or a state block was given: its name and its arguments (interface pointers as their objects).</summary>
public class D2D1Call
{
	public readonly string Name;
	public readonly object[] Arguments;

	public D2D1Call(string name, object[] arguments)
	{
		Name = name;
		Arguments = arguments;
	}
}

/// <summary>An object that keeps the calls it is given.</summary>
public class D2D1CallsObject : ComObject
{
	public readonly List<D2D1Call> Calls = new List<D2D1Call>();

	public void Record(string name, params object[] arguments)
	{
		Calls.Add(new D2D1Call(name, arguments));
	}
}

public class D2D1RenderTargetObject : D2D1CallsObject
{
	public D2D1_RENDER_TARGET_PROPERTIES Properties;
	public D2D1_HWND_RENDER_TARGET_PROPERTIES HwndProperties;
	public bool Drawing;
}

public class D2D1SolidColorBrushObject : ComObject
{
	public D2D1_COLOR_F Color;
}

public class D2D1DrawingStateBlockObject : D2D1CallsObject
{
	public D2D1_DRAWING_STATE_DESCRIPTION Description;
	public ComObject TextRenderingParams;
}

public unsafe struct ID2D1RenderTarget
{
	IntPtr handle;

	D2D1RenderTargetObject Object { get { return ComObject.Of<D2D1RenderTargetObject>(handle); } }

	/// <summary>The object behind an argument's interface pointer, as the list of calls keeps it.</summary>
	static ComObject Of(void* pointer)
	{
		return ComObject.From<ComObject>(pointer);
	}

	/// <summary>Brush properties, when given, are not kept.</summary>
	public int CreateSolidColorBrush(D2D1_COLOR_F* color, D2D1_BRUSH_PROPERTIES* brushProperties, ID2D1SolidColorBrush** solidColorBrush)
	{
		*solidColorBrush = new D2D1SolidColorBrushObject { Color = *color }.As<ID2D1SolidColorBrush>();
		return HResult.S_OK;
	}

	public int CreateMesh(ID2D1Mesh** mesh)
	{
		*mesh = new D2D1MeshObject().As<ID2D1Mesh>();
		return HResult.S_OK;
	}

	public void BeginDraw()
	{
		Object.Drawing = true;
		Object.Record("BeginDraw");
	}

	/// <summary>Ends a frame: E_FAIL without a BeginDraw before it; the tags are not set.</summary>
	public int EndDraw(ulong* tag1, ulong* tag2)
	{
		Object.Record("EndDraw");
		if (!Object.Drawing)
			return HResult.E_FAIL;
		Object.Drawing = false;
		return HResult.S_OK;
	}

	public void DrawLine(D2D1_POINT_2F point0, D2D1_POINT_2F point1, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
	{
		Object.Record("DrawLine", point0, point1, Of(brush), strokeWidth, Of(strokeStyle));
	}

	public void DrawRectangle(D2D1_RECT_F* rect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
	{
		Object.Record("DrawRectangle", *rect, Of(brush), strokeWidth, Of(strokeStyle));
	}

	public void DrawRoundedRectangle(D2D1_ROUNDED_RECT* roundedRect, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
	{
		Object.Record("DrawRoundedRectangle", *roundedRect, Of(brush), strokeWidth, Of(strokeStyle));
	}

	public void DrawGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, float strokeWidth, ID2D1StrokeStyle* strokeStyle)
	{
		Object.Record("DrawGeometry", Of(geometry), Of(brush), strokeWidth, Of(strokeStyle));
	}

	public void FillGeometry(ID2D1Geometry* geometry, ID2D1Brush* brush, ID2D1Brush* opacityBrush)
	{
		Object.Record("FillGeometry", Of(geometry), Of(brush), Of(opacityBrush));
	}

	public void DrawText(char* @string, uint stringLength, IDWriteTextFormat* textFormat, D2D1_RECT_F* layoutRect, ID2D1Brush* defaultForegroundBrush, D2D1_DRAW_TEXT_OPTIONS options, DWRITE_MEASURING_MODE measuringMode)
	{
		Object.Record("DrawText", new string(@string, 0, (int)stringLength), Of(textFormat), *layoutRect, Of(defaultForegroundBrush), options, measuringMode);
	}

	public void DrawTextLayout(D2D1_POINT_2F origin, IDWriteTextLayout* textLayout, ID2D1Brush* defaultForegroundBrush, D2D1_DRAW_TEXT_OPTIONS options)
	{
		Object.Record("DrawTextLayout", origin, Of(textLayout), Of(defaultForegroundBrush), options);
	}
}

public unsafe struct ID2D1DrawingStateBlock
{
	IntPtr handle;

	public void SetTextRenderingParams(IDWriteRenderingParams* textRenderingParams)
	{
		D2D1DrawingStateBlockObject block = ComObject.Of<D2D1DrawingStateBlockObject>(handle);
		block.TextRenderingParams = ComObject.From<ComObject>(textRenderingParams);
		block.Record("SetTextRenderingParams", block.TextRenderingParams);
	}
}

/// <summary>One figure that a geometry sink was given: how it begins, its points, how it ends.</summary>
public class D2D1Figure
{
	public D2D1_FIGURE_BEGIN Begin;
	public readonly List<D2D1_POINT_2F> Points = new List<D2D1_POINT_2F>();
	public D2D1_FIGURE_END End;
}

/// <summary>A path geometry: the figures that its sink was given.</summary>
public class D2D1PathGeometryObject : ComObject
{
	public readonly List<D2D1Figure> Figures = new List<D2D1Figure>();
	public bool Closed;
}

/// <summary>The sink of a path geometry: it writes each figure into the path.</summary>
public class D2D1GeometrySinkObject : ComObject
{
	public D2D1PathGeometryObject Path;

	/// <summary>A closed figure of the given points, as BeginFigure, AddLines and EndFigure give it.</summary>
	public void AddFigure(D2D1_POINT_2F[] points)
	{
		D2D1Figure figure = new D2D1Figure { Begin = D2D1_FIGURE_BEGIN.D2D1_FIGURE_BEGIN_FILLED, End = D2D1_FIGURE_END.D2D1_FIGURE_END_CLOSED };
		figure.Points.AddRange(points);
		Path.Figures.Add(figure);
	}
}

public unsafe struct ID2D1PathGeometry
{
	IntPtr handle;

	public int Open(ID2D1GeometrySink** geometrySink)
	{
		*geometrySink = new D2D1GeometrySinkObject { Path = ComObject.Of<D2D1PathGeometryObject>(handle) }.As<ID2D1GeometrySink>();
		return HResult.S_OK;
	}
}

public struct ID2D1GeometrySink
{
	IntPtr handle;

	public int Close()
	{
		ComObject.Of<D2D1GeometrySinkObject>(handle).Path.Closed = true;
		return HResult.S_OK;
	}
}

/// <summary>A mesh: the triangles that its sink was given.</summary>
public class D2D1MeshObject : ComObject
{
	public readonly List<D2D1_TRIANGLE> Triangles = new List<D2D1_TRIANGLE>();
	public bool Closed;
}

public class D2D1TessellationSinkObject : ComObject
{
	public D2D1MeshObject Mesh;
}

public unsafe struct ID2D1Mesh
{
	IntPtr handle;

	public int Open(ID2D1TessellationSink** tessellationSink)
	{
		*tessellationSink = new D2D1TessellationSinkObject { Mesh = ComObject.Of<D2D1MeshObject>(handle) }.As<ID2D1TessellationSink>();
		return HResult.S_OK;
	}
}

public struct ID2D1TessellationSink
{
	IntPtr handle;

	public int Close()
	{
		ComObject.Of<D2D1TessellationSinkObject>(handle).Mesh.Closed = true;
		return HResult.S_OK;
	}
}

/// <summary>
/// A rectangle geometry. Its outline is taken through the world transform first and stroked there,
/// as Direct2D strokes in world space: the stroke's outer and inner edges are the outline offset by
/// half the stroke width to either side, with miter joins.
/// </summary>
public unsafe class D2D1RectangleGeometryObject : ComObject
{
	public D2D1_RECT_F Rectangle;

	static D2D1_POINT_2F Point(float x, float y)
	{
		return new D2D1_POINT_2F { x = x, y = y };
	}

	/// <summary>The corners, clockwise on the screen from the top left, through the transform when one is given.</summary>
	D2D1_POINT_2F[] Outline(D2D1_MATRIX_3X2_F* transform)
	{
		D2D1_RECT_F r = Rectangle;
		D2D1_POINT_2F[] corners = { Point(r.left, r.top), Point(r.right, r.top), Point(r.right, r.bottom), Point(r.left, r.bottom) };
		for (int i = 0; transform != null && i < corners.Length; i++)
		{
			D2D1_POINT_2F c = corners[i];
			corners[i] = Point(c.x * transform->_11 + c.y * transform->_21 + transform->_31, c.x * transform->_12 + c.y * transform->_22 + transform->_32);
		}
		return corners;
	}

	/// <summary>The outline moved outward by distance (inward when negative), each corner a miter join; null when nothing is left of it.</summary>
	static D2D1_POINT_2F[] Offset(D2D1_POINT_2F[] outline, float distance)
	{
		int n = outline.Length;
		float area = 0;
		for (int i = 0; i < n; i++)
			area += outline[i].x * outline[(i + 1) % n].y - outline[(i + 1) % n].x * outline[i].y;
		float side = area > 0 ? 1 : -1;
		D2D1_POINT_2F[] normals = new D2D1_POINT_2F[n];
		for (int i = 0; i < n; i++)
		{
			float dx = outline[(i + 1) % n].x - outline[i].x, dy = outline[(i + 1) % n].y - outline[i].y;
			float length = (float)Math.Sqrt(dx * dx + dy * dy);
			normals[i] = Point(side * dy / length, -side * dx / length);
		}
		D2D1_POINT_2F[] result = new D2D1_POINT_2F[n];
		for (int i = 0; i < n; i++)
		{
			D2D1_POINT_2F a = normals[(i + n - 1) % n], b = normals[i];
			float scale = distance / (1 + a.x * b.x + a.y * b.y);
			result[i] = Point(outline[i].x + (a.x + b.x) * scale, outline[i].y + (a.y + b.y) * scale);
		}
		for (int i = 0; i < n; i++)
		{
			float dot = (result[(i + 1) % n].x - result[i].x) * (outline[(i + 1) % n].x - outline[i].x) + (result[(i + 1) % n].y - result[i].y) * (outline[(i + 1) % n].y - outline[i].y);
			if (dot <= 0)
				return null;
		}
		return result;
	}

	/// <summary>True when the point lies inside the convex polygon, or on its edge when the edge counts.</summary>
	static bool Inside(D2D1_POINT_2F[] polygon, D2D1_POINT_2F point, bool edgeCounts)
	{
		int n = polygon.Length, positive = 0, negative = 0;
		for (int i = 0; i < n; i++)
		{
			D2D1_POINT_2F a = polygon[i], b = polygon[(i + 1) % n];
			float cross = (b.x - a.x) * (point.y - a.y) - (b.y - a.y) * (point.x - a.x);
			if (cross > 0) positive++;
			if (cross < 0) negative++;
		}
		return edgeCounts ? positive == 0 || negative == 0 : positive == n || negative == n;
	}

	public int GetWidenedBounds(float strokeWidth, D2D1_MATRIX_3X2_F* worldTransform, D2D1_RECT_F* bounds)
	{
		D2D1_POINT_2F[] outer = Offset(Outline(worldTransform), strokeWidth / 2);
		D2D1_RECT_F result = new D2D1_RECT_F { left = float.MaxValue, top = float.MaxValue, right = float.MinValue, bottom = float.MinValue };
		foreach (D2D1_POINT_2F p in outer)
		{
			result.left = Math.Min(result.left, p.x);
			result.top = Math.Min(result.top, p.y);
			result.right = Math.Max(result.right, p.x);
			result.bottom = Math.Max(result.bottom, p.y);
		}
		*bounds = result;
		return HResult.S_OK;
	}

	/// <summary>The point is on the stroke when it is inside the outer edge and not strictly inside the inner one.</summary>
	public int StrokeContainsPoint(D2D1_POINT_2F point, float strokeWidth, D2D1_MATRIX_3X2_F* worldTransform, int* contains)
	{
		D2D1_POINT_2F[] outline = Outline(worldTransform);
		D2D1_POINT_2F[] inner = Offset(outline, -strokeWidth / 2);
		bool onStroke = Inside(Offset(outline, strokeWidth / 2), point, true) && (inner == null || !Inside(inner, point, false));
		*contains = onStroke ? 1 : 0;
		return HResult.S_OK;
	}

	public int Simplify(D2D1_MATRIX_3X2_F* worldTransform, D2D1GeometrySinkObject sink)
	{
		sink.AddFigure(Outline(worldTransform));
		return HResult.S_OK;
	}

	/// <summary>The stroke's area: the outer edge, then the inner edge the other way round (when the stroke leaves a hole).</summary>
	public int Widen(float strokeWidth, D2D1_MATRIX_3X2_F* worldTransform, D2D1GeometrySinkObject sink)
	{
		D2D1_POINT_2F[] outline = Outline(worldTransform);
		sink.AddFigure(Offset(outline, strokeWidth / 2));
		D2D1_POINT_2F[] inner = Offset(outline, -strokeWidth / 2);
		if (inner != null)
		{
			Array.Reverse(inner);
			sink.AddFigure(inner);
		}
		return HResult.S_OK;
	}

	/// <summary>Two triangles that cover the rectangle.</summary>
	public int Tessellate(D2D1_MATRIX_3X2_F* worldTransform, D2D1TessellationSinkObject sink)
	{
		D2D1_POINT_2F[] c = Outline(worldTransform);
		sink.Mesh.Triangles.Add(new D2D1_TRIANGLE { point1 = c[0], point2 = c[1], point3 = c[2] });
		sink.Mesh.Triangles.Add(new D2D1_TRIANGLE { point1 = c[0], point2 = c[2], point3 = c[3] });
		return HResult.S_OK;
	}
}

/// <summary>Geometry queries and sinks: they work on the rectangle geometry; other geometries give E_NOTIMPL.</summary>
public unsafe struct ID2D1Geometry
{
	IntPtr handle;

	D2D1RectangleGeometryObject Rectangle { get { return ComObject.Of<ComObject>(handle) as D2D1RectangleGeometryObject; } }

	public int GetWidenedBounds(float strokeWidth, ID2D1StrokeStyle* strokeStyle, D2D1_MATRIX_3X2_F* worldTransform, float flatteningTolerance, D2D1_RECT_F* bounds)
	{
		return Rectangle == null ? HResult.E_NOTIMPL : Rectangle.GetWidenedBounds(strokeWidth, worldTransform, bounds);
	}

	public int StrokeContainsPoint(D2D1_POINT_2F point, float strokeWidth, ID2D1StrokeStyle* strokeStyle, D2D1_MATRIX_3X2_F* worldTransform, float flatteningTolerance, int* contains)
	{
		return Rectangle == null ? HResult.E_NOTIMPL : Rectangle.StrokeContainsPoint(point, strokeWidth, worldTransform, contains);
	}

	public int Simplify(D2D1_GEOMETRY_SIMPLIFICATION_OPTION simplificationOption, D2D1_MATRIX_3X2_F* worldTransform, ID2D1SimplifiedGeometrySink* geometrySink)
	{
		return Rectangle == null ? HResult.E_NOTIMPL : Rectangle.Simplify(worldTransform, ComObject.From<D2D1GeometrySinkObject>(geometrySink));
	}

	public int Tessellate(D2D1_MATRIX_3X2_F* worldTransform, ID2D1TessellationSink* tessellationSink)
	{
		return Rectangle == null ? HResult.E_NOTIMPL : Rectangle.Tessellate(worldTransform, ComObject.From<D2D1TessellationSinkObject>(tessellationSink));
	}

	public int Widen(float strokeWidth, ID2D1StrokeStyle* strokeStyle, D2D1_MATRIX_3X2_F* worldTransform, ID2D1SimplifiedGeometrySink* geometrySink)
	{
		return Widen(strokeWidth, strokeStyle, worldTransform, d2d1.D2D1_DEFAULT_FLATTENING_TOLERANCE, geometrySink);
	}

	public int Widen(float strokeWidth, ID2D1StrokeStyle* strokeStyle, D2D1_MATRIX_3X2_F* worldTransform, float flatteningTolerance, ID2D1SimplifiedGeometrySink* geometrySink)
	{
		return Rectangle == null ? HResult.E_NOTIMPL : Rectangle.Widen(strokeWidth, worldTransform, ComObject.From<D2D1GeometrySinkObject>(geometrySink));
	}
}
