/*
 * Reads HLSL source from a file, compiles the named entry point as a shader model 5.0 compute
 * shader and creates it on the manager's device. Set binds it to the device context, so it must be
 * called before a dispatch.
 */
using ManagedDirectX.Direct3D11.Shader11;
using System.IO;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Resource11;
namespace D3D11Helper
{
    public class ComputeEffect
    {
        public ComputeShader CSShader { get; set; }
      
        public ComputeEffect(string filename,string entry,DeviceManager device)
        {       
            string code = File.ReadAllText(filename);
            CSShader = Create(code, entry, device);
        }        
        public void Set(DeviceManager manager)
        {
            manager.DeviceContextPointer.CSSetShader(CSShader);
        }

        private ComputeShader Create(string code, string entryPoint, DeviceManager manager)
        {
            var result = BaseShader.CompileShader(code, entryPoint, "cs_5_0", HLSLFlags.Debug);
            return manager.DevicePointer.CreateComputeShader(result);
        }
    }
}
