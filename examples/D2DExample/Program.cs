/*
 * Opens a 640 x 480 form. Once, up front, it builds a Direct2D factory, a render target bound to
 * the form's window handle, a brush, a rectangle geometry, a DirectWrite factory and a text
 * format. The Paint handler reuses these objects for every draw, which happens between BeginDraw
 * and EndDraw. After Application.Run returns, the objects are disposed in the reverse of their
 * creation order.
 */
using System;
using System.Windows.Forms;
using ManagedDirectX.Direct2D;
using ManagedDirectX.DirectWrite;
using FactoryType = ManagedDirectX.Direct2D.FactoryType;
using WriteFactory = ManagedDirectX.DirectWrite.Factory;
using WriteFactoryType = ManagedDirectX.DirectWrite.FactoryType;

namespace D2DExample
{
    /// <summary>
    /// A window over Direct2D and DirectWrite: a line, a rectangle, a rectangle geometry drawn and
    /// filled, and a line of text, drawn with a solid brush on each paint.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "D2DExample";
            form.ClientSize = new System.Drawing.Size(640, 480);
            form.Show();

            // Single-threaded, because every call below is made from the form's UI thread.
            Factory2D factory = Factory2D.CreateFactory(FactoryType.SingleThreaded);
            // The pixel size is read once, here; nothing below updates it when the form is
            // resized.
            HWNDRenderTargetProperties window = new HWNDRenderTargetProperties { Hwnd = form.Handle, PixelSize = new SizeInt(form.ClientSize.Width, form.ClientSize.Height) };
            HwndRenderTarget2D target = factory.CreateHwndRenderTarget(new RenderTargetProperties(), window);
            SolidColorBrush2D brush = target.CreateSolidColorBrush(new ColorFloat(0.1f, 0.3f, 0.9f, 1));
            RectangleGeometry2D geometry = factory.CreateRectangleGeometry(new RectFloat(300, 200, 500, 300));
            WriteFactory writeFactory = WriteFactory.CreateFactory(WriteFactoryType.Shared);
            TextFormat format = writeFactory.CreateTextFormat("Arial", FontWeight.Normal, FontStyle.Normal, FontStretch.Normal, 16, "en-us");

            form.Paint += (sender, e) =>
            {
                // Every draw call is made between BeginDraw and EndDraw.
                target.BeginDraw();
                target.DrawLine(new Point2Float(20, 20), new Point2Float(620, 20), brush);
                target.DrawRectangle(new RectFloat(20, 40, 280, 180), brush, 2);
                // The geometry is outlined with a width of 3 and then filled, both with the one
                // brush.
                target.DrawGeometry(geometry, brush, 3);
                target.FillGeometry(geometry, brush);
                target.DrawText("Hello from Direct2D and DirectWrite", format, new RectFloat(20, 400, 620, 440), brush);
                target.EndDraw();
            };

            // Blocks until the form closes; the Dispose calls after it run only then.
            Application.Run(form);

            // Disposes in exactly the reverse of the creation order above, so the text format goes
            // before its factory and the target before its factory.
            format.Dispose();
            writeFactory.Dispose();
            geometry.Dispose();
            brush.Dispose();
            target.Dispose();
            factory.Dispose();
        }
    }
}
