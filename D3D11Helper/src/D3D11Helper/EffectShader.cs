/*
 * Compiles entry points from one HLSL source file into as many as five Direct3D 11 stage shaders
 * and binds them as a set. The constructor reads the file once and creates a class linkage. It
 * then calls Create for each entry name that is not null or empty, and Create builds a shader
 * model target, compiles, and creates the stage object with the shared linkage. Stages without an
 * entry name stay null. The vertex bytecode is kept so callers can build an input layout against
 * it.
 */
using System;
using System.IO;
using ManagedDirectX.Direct3D11.Shader11;

namespace D3D11Helper
{
    public class EffectShader
    {
        private enum ShaderType
        {
            VertexShader,
            PixelShader,
            GeometryShader,
            DomainShader,
            HullShader
        }

        public VertexShader VShader { get; private set; }
        public PixelShader PShader { get; private set; }
        public GeometryShader GShader { get; private set; }
        public DomainShader DShader { get; private set; }
        public HullShader HShader { get; private set; }
        /// <summary>
        /// Compiled vertex bytecode kept for input layout creation; it is null when no vertex entry
        /// was given.
        /// </summary>
        public byte[] VertexShaderBuffer { get; private set; }

        public ClassLinkage Linkage { get; private set; }

        public EffectShader(string filename, string vertexShaderEntry, string pixelShaderEntry, string geometryShaderEntry, string domainShaderEntry, string hullShaderEntry, VersionNumber number, DeviceManager manager)
        {
            // The linkage must exist before any Create call, because every stage shader is created
            // with it.
            Linkage = manager.DevicePointer.CreateClassLinkage();

            // The whole file is read once and each entry point is compiled from the same text; a
            // missing file throws here, before any shader is compiled.
            string code = File.ReadAllText(filename);

            if (!string.IsNullOrEmpty(vertexShaderEntry))
            {
                byte[] byteCode;
                // Only the vertex stage uses the overload with an out parameter, so only its
                // bytecode survives, in VertexShaderBuffer.
                VShader = (VertexShader)Create(code, number, vertexShaderEntry, manager, ShaderType.VertexShader, out byteCode);
                VertexShaderBuffer = byteCode;
            }
            if (!string.IsNullOrEmpty(pixelShaderEntry))
                PShader = (PixelShader)Create(code, number, pixelShaderEntry, manager, ShaderType.PixelShader);
            if (!string.IsNullOrEmpty(geometryShaderEntry))
                GShader = (GeometryShader)Create(code, number, geometryShaderEntry, manager, ShaderType.GeometryShader);
            if (!string.IsNullOrEmpty(hullShaderEntry))
                HShader = (HullShader)Create(code, number, hullShaderEntry, manager, ShaderType.HullShader);
            if (!string.IsNullOrEmpty(domainShaderEntry))
                DShader = (DomainShader)Create(code, number, domainShaderEntry, manager, ShaderType.DomainShader);
        }

        /// <summary>
        /// Binds all five stages in one call; stages that had no entry name pass their null
        /// property instead of being skipped.
        /// </summary>
        public void Set(DeviceManager manager)
        {
            manager.DeviceContextPointer.VSSetShader(VShader);
            manager.DeviceContextPointer.GSSetShader(GShader);
            manager.DeviceContextPointer.PSSetShader(PShader);
            manager.DeviceContextPointer.HSSetShader(HShader);
            manager.DeviceContextPointer.DSSetShader(DShader);
        }

        /// <summary>
        /// Overload for stages whose bytecode is not needed after the shader object is made; it
        /// discards the out value.
        /// </summary>
        private BaseShader Create(string code, VersionNumber number, string entryPoint, DeviceManager manager, ShaderType type)
        {
            byte[] byteCode;
            return Create(code, number, entryPoint, manager, type, out byteCode);
        }

        private BaseShader Create(string code, VersionNumber number, string entryPoint, DeviceManager manager, ShaderType type, out byte[] byteCode)
        {
            // Any version other than Version4 selects shader model 5, and the switch adds the
            // stage prefix; for example a pixel stage with Version4 gives "ps_4_0", and a hull
            // stage with any other version gives "hs_5_0".
            string version = number == VersionNumber.Version4 ? "4" : "5";

            switch (type)
            {
                case ShaderType.VertexShader:
                    version = string.Format("vs_{0}_0", version);
                    break;
                case ShaderType.PixelShader:
                    version = string.Format("ps_{0}_0", version);
                    break;
                case ShaderType.GeometryShader:
                    version = string.Format("gs_{0}_0", version);
                    break;
                case ShaderType.DomainShader:
                    version = string.Format("ds_{0}_0", version);
                    break;
                case ShaderType.HullShader:
                    version = string.Format("hs_{0}_0", version);
                    break;
            }

            // The same type value picks both the target here and the creation call below, so the
            // compiled stage always matches the object created from it.
            byteCode = BaseShader.CompileShader(code, entryPoint, version, HLSLFlags.None);
            switch (type)
            {
                case ShaderType.VertexShader:
                    return manager.DevicePointer.CreateVertexShader(byteCode, Linkage);
                case ShaderType.PixelShader:
                    return manager.DevicePointer.CreatePixelShader(byteCode, Linkage);
                case ShaderType.GeometryShader:
                    return manager.DevicePointer.CreateGeometryShader(byteCode, Linkage);
                case ShaderType.HullShader:
                    return manager.DevicePointer.CreateHullShader(byteCode, Linkage);
                case ShaderType.DomainShader:
                    return manager.DevicePointer.CreateDomainShader(byteCode, Linkage);
                default:
                    throw new Exception();
            }
        }
    }
}
