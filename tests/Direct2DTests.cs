/*
 * Checks the Direct2D and DirectWrite wrappers by reading what reached the native objects behind
 * them: the defaults the short Draw and Fill overloads pass, the bounds and hit tests of a
 * rectangle geometry, the figures written by Simplify and Widen, the triangles from Tessellate,
 * and a drawing state block call. Of<T> turns a wrapper's internal pointer back into that object
 * so that its recorded calls, figures and triangles can be read. Render targets are made for a
 * WinForms window through TargetFor, so the class runs in the libgdiplus collection.
 */
using System.Linq;
using System.Windows.Forms;
using ManagedDirectX;
using ManagedDirectX.Direct2D;
using ManagedDirectX.DirectWrite;
using Xunit;
using DirectWriteFactory = ManagedDirectX.DirectWrite.Factory;
using DirectWriteFactoryType = ManagedDirectX.DirectWrite.FactoryType;
using FactoryType = ManagedDirectX.Direct2D.FactoryType;

namespace Tests
{
	[Collection("libgdiplus")]
	public class Direct2DTests
	{
		/// <summary>
		/// Left 10, top 20, right 110, bottom 70: a 100 x 50 rectangle used by every test.
		/// </summary>
		static readonly RectFloat Box = new RectFloat(10, 20, 110, 70);

		static unsafe T Of<T>(IBase2D item) where T : ComObject
		{
			return ComObject.From<T>(item.GetInternalPointer().ToPointer());
		}

		static HwndRenderTarget2D TargetFor(Form form, Factory2D factory)
		{
			// The pixel size is taken from the form's client area, and the render target gets
			// default RenderTargetProperties.
			HWNDRenderTargetProperties window = new HWNDRenderTargetProperties { Hwnd = form.Handle, PixelSize = new SizeInt(form.ClientSize.Width, form.ClientSize.Height) };
			return factory.CreateHwndRenderTarget(new RenderTargetProperties(), window);
		}

		[Fact]
		public void ShortDrawAndFillOverloadsPassTheirDefaults()
		{
			using (Form form = new Form())
			using (Factory2D factory = Factory2D.CreateFactory(FactoryType.SingleThreaded))
			using (HwndRenderTarget2D target = TargetFor(form, factory))
			using (SolidColorBrush2D brush = target.CreateSolidColorBrush(new ColorFloat(1, 0, 0, 1)))
			using (RectangleGeometry2D geometry = factory.CreateRectangleGeometry(Box))
			using (DirectWriteFactory write = DirectWriteFactory.CreateFactory(DirectWriteFactoryType.Shared))
			using (TextFormat format = write.CreateTextFormat("Arial", FontWeight.Normal, FontStyle.Normal, FontStretch.Normal, 12, "en-us"))
			using (TextLayout layout = write.CreateTextLayout("layout", format, 200, 50))
			{
				// A text format made without a font collection passes null for it.
				Assert.Null(Of<DWriteTextFormatObject>(format).FontCollection);
				Assert.Equal("Arial", Of<DWriteTextFormatObject>(format).FontFamilyName);

				target.BeginDraw();
				target.DrawLine(new Point2Float(0, 0), new Point2Float(5, 5), brush);
				target.DrawRectangle(Box, brush);
				target.DrawRoundedRectangle(new RoundedRect(Box, 3, 3), brush);
				target.DrawGeometry(geometry, brush);
				target.DrawText("text", format, Box, brush);
				target.DrawTextLayout(new Point2Float(1, 2), layout, brush);
				target.FillGeometry(geometry, brush);
				target.EndDraw();

				// Calls are keyed by method name, so each method must be recorded once or
				// ToDictionary throws on the duplicate key.
				var calls = Of<D2D1RenderTargetObject>(target).Calls.ToDictionary(call => call.Name, call => call.Arguments);
				foreach (string stroke in new[] { "DrawLine", "DrawRectangle", "DrawRoundedRectangle", "DrawGeometry" })
				{
					object[] arguments = calls[stroke];
					// The short overloads fill the last two arguments with a stroke width of 1.0
					// and a null stroke style.
					Assert.Equal(1.0f, arguments[arguments.Length - 2]);
					Assert.Null(arguments[arguments.Length - 1]);
				}
				Assert.Equal("text", calls["DrawText"][0]);
				// For DrawText, argument 4 holds the options and argument 5 the measuring mode the
				// short overload chose.
				Assert.Equal(D2D1_DRAW_TEXT_OPTIONS.D2D1_DRAW_TEXT_OPTIONS_NONE, calls["DrawText"][4]);
				Assert.Equal(DWRITE_MEASURING_MODE.DWRITE_MEASURING_MODE_NATURAL, calls["DrawText"][5]);
				Assert.Same(Of<DWriteTextLayoutObject>(layout), calls["DrawTextLayout"][1]);
				Assert.Equal(D2D1_DRAW_TEXT_OPTIONS.D2D1_DRAW_TEXT_OPTIONS_NONE, calls["DrawTextLayout"][3]);
				Assert.Same(Of<D2D1SolidColorBrushObject>(brush), calls["FillGeometry"][1]);
				// FillGeometry's third argument, the opacity brush, is left null.
				Assert.Null(calls["FillGeometry"][2]);
			}
		}

		[Fact]
		public void RectangleWidenedBoundsAndStrokeHitTest()
		{
			using (Factory2D factory = Factory2D.CreateFactory(FactoryType.SingleThreaded))
			using (RectangleGeometry2D geometry = factory.CreateRectangleGeometry(Box))
			{
				// A stroke of width 4 reaches 2 past each edge, so with the identity transform
				// (10, 20, 110, 70) widens to (8, 18, 112, 72).
				RectFloat bounds = geometry.GetWidenedBounds(4, new Matrix3x2Float(1, 0, 0, 1, 0, 0));

				Assert.Equal(new RectFloat(8, 18, 112, 72), bounds);
				// (10, 45) lies on the left edge, inside a stroke of width 2; (60, 45) is the
				// centre, 50 from the nearest edge.
				Assert.True(geometry.StrokeContainsPoint(new Point2Float(10, 45), 2));
				Assert.False(geometry.StrokeContainsPoint(new Point2Float(60, 45), 2));
			}
		}

		[Fact]
		public void SimplifyAndWidenWriteFiguresAndTessellateWritesTriangles()
		{
			using (Form form = new Form())
			using (Factory2D factory = Factory2D.CreateFactory(FactoryType.SingleThreaded))
			using (HwndRenderTarget2D target = TargetFor(form, factory))
			using (RectangleGeometry2D geometry = factory.CreateRectangleGeometry(Box))
			using (PathGeometry2D simplified = factory.CreatePathGeometry())
			using (PathGeometry2D widened = factory.CreatePathGeometry())
			using (Mesh2D mesh = target.CreateMesh())
			{
				using (GeometrySink2D sink = simplified.Open())
				{
					geometry.Simplify(GeometrySimplificationOption.Lines, sink);
					sink.Close();
				}
				using (GeometrySink2D sink = widened.Open())
				{
					geometry.Widen(2, sink);
					sink.Close();
				}
				using (TessellationSink2D sink = mesh.Open())
				{
					geometry.Tessellate(sink);
					sink.Close();
				}

				D2D1Figure outline = Of<D2D1PathGeometryObject>(simplified).Figures.Single();
				// Simplify writes one closed figure through the four corners, clockwise from the
				// top left.
				Assert.Equal(new[] { 10f, 20f, 110f, 20f, 110f, 70f, 10f, 70f }, outline.Points.SelectMany(p => new[] { p.x, p.y }));
				Assert.Equal(D2D1_FIGURE_END.D2D1_FIGURE_END_CLOSED, outline.End);

				var ring = Of<D2D1PathGeometryObject>(widened).Figures;
				// Widening by 2 gives two figures, an outer ring 1 outside each edge and an inner
				// ring 1 inside it, traced the other way round.
				Assert.Equal(2, ring.Count);
				Assert.Equal(new[] { 9f, 19f, 111f, 19f, 111f, 71f, 9f, 71f }, ring[0].Points.SelectMany(p => new[] { p.x, p.y }));
				Assert.Equal(new[] { 11f, 69f, 109f, 69f, 109f, 21f, 11f, 21f }, ring[1].Points.SelectMany(p => new[] { p.x, p.y }));

				var triangles = Of<D2D1MeshObject>(mesh).Triangles;
				Assert.Equal(2, triangles.Count);
				// Each triangle's area is half the absolute cross product of two edges; the two
				// triangles must cover the 100 * 50 = 5000 rectangle exactly.
				Assert.Equal(100 * 50, triangles.Sum(t => System.Math.Abs((t.point2.x - t.point1.x) * (t.point3.y - t.point1.y) - (t.point3.x - t.point1.x) * (t.point2.y - t.point1.y)) / 2));
			}
		}

		[Fact]
		public void SetTextRenderingParamsWithNoArgumentReachesTheBlock()
		{
			using (Factory2D factory = Factory2D.CreateFactory(FactoryType.SingleThreaded))
			using (DrawingStateBlock2D block = factory.CreateDrawingStateBlock())
			{
				// With no argument, the call reaches the block with one null argument.
				block.SetTextRenderingParams();

				D2D1Call call = Of<D2D1DrawingStateBlockObject>(block).Calls.Single();
				Assert.Equal("SetTextRenderingParams", call.Name);
				Assert.Null(call.Arguments.Single());
			}
		}
	}
}
