using System;
using System.Windows.Forms;
using D3D11Helper;

namespace D3D11Example
{
    /// <summary>
    /// A window over D3D11Helper: a device on the form, an effect, a textured model with two
    /// materials and a line of text, cleared and presented each frame and resized with the form.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "D3D11Example";
            form.ClientSize = new System.Drawing.Size(640, 480);
            form.Show();

            DeviceManager manager = new DeviceManager(form.Handle, form.ClientSize.Width, form.ClientSize.Height);
            EffectShader effect = new EffectShader(Application.StartupPath + "\\Example.hlsl", "VSMain", "PSMain", "", "", "", VersionNumber.Version4, manager);
            Object3D model = Object3D.FromWavefrontOBJ(manager, effect, Application.StartupPath + "\\Model\\model.obj");
            FontManager font = new FontManager(manager);

            form.Resize += (sender, e) =>
            {
                if (form.ClientSize.Width > 0 && form.ClientSize.Height > 0)
                    manager.Resize(form.ClientSize.Width, form.ClientSize.Height);
            };

            Timer timer = new Timer();
            timer.Interval = 16;
            timer.Tick += (sender, e) =>
            {
                manager.Clear(0.2f, 0.4f, 0.8f, 1.0f);
                manager.ClearDepth(true, false, 1.0f, 0);
                effect.Set(manager);
                model.SetBuffer(manager);
                model.Draw(manager);
                font.DrawString("Hello from D3D11Helper", 10, 10, form.ClientSize.Width, form.ClientSize.Height);
                manager.Present();
            };
            timer.Start();

            Application.Run(form);
        }
    }
}
