/*
 * Pairs an integer attribute with a texture view loaded from a file on the given device; the
 * texture is set only at construction, while Attribute stays writable.
 */
using ManagedDirectX.Direct3D11.Resource11;

namespace D3D11Helper
{
    public class Material3D
    {
        public int Attribute { get; set; }
        public ShaderResourceView Texture { get; private set; }

        public Material3D(int attribute, string filename, DeviceManager manager)
        {
            Attribute = attribute;
            Texture = ShaderResourceView.CreateShaderResourceViewFromFile(manager.DevicePointer, filename);
        }
    }
}
