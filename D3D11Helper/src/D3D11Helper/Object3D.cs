/*
 * Holds a static indexed triangle mesh on the GPU: a vertex buffer, a 16-bit index buffer, an
 * input layout and a list of materials that split the index buffer into consecutive ranges. Create
 * uploads the arrays, and FromWavefrontOBJ loads an OBJ file, merges its models and builds one
 * material per model. SetMaterial turns per-material index counts into end offsets, which the
 * parameterless Draw walks, binding each material's texture before drawing its range. SetBuffer
 * binds the buffers and layout on the context and comes before any Draw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ManagedDirectX.Direct3D11.Resource11;
using static ManagedDirectX.MathUtility;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.DXGI;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using Tutorial;
using System.IO;
using Buffer = ManagedDirectX.Direct3D11.Resource11.Buffer;
namespace D3D11Helper
{
    /// <summary>
    /// Simple Mesh abstraction
    /// </summary>
    public class Object3D 
    {   
        /// <summary>
        /// Vertex buffer
        /// </summary>
        public Buffer VertexBuffer { get; private set; }
        /// <summary>
        /// Index buffer
        /// </summary>
        public Buffer IndexBuffer { get; private set; }

        public InputLayout Layout { get; private set; }

        public int VertexStride { get; private set; }

        public int FaceCount { get; private set; }
        /// <summary>
        /// Material list , by order
        /// </summary>
        public List<Material3D> Materials { get; private set; }

        /// <summary>
        /// Create mesh from arrays of vertices and indices
        /// </summary>
        /// <typeparam name="VertexType">Vertex structure</typeparam>
        /// <param name="vertices">vertex array</param>
        /// <param name="indices">index array</param>
        public static Object3D Create<VertexType>(VertexType[] vertices,short[] indices,InputElementDescription[] desc, EffectShader effect, DeviceManager device) where VertexType:struct
        {
            Object3D obj = new Object3D();
            BufferDescription bufferDesc = new BufferDescription();            
            SubResourceData data;
            bufferDesc.Usage = ManagedDirectX.Direct3D11.Resource11.Usage.Default;
            // The stride is the marshaled size of one vertex. SetBuffer hands it to the input
            // assembler, so it must agree with the offsets in desc.
            obj.VertexStride = Marshal.SizeOf(typeof(VertexType));
            bufferDesc.ByteWidth = obj.VertexStride * vertices.Length;
            bufferDesc.BindFlags = BindingFlag.VertexBuffer;
            bufferDesc.CPUAccessFlags = 0;
            bufferDesc.MiscFlags = 0;
            data = new SubResourceData();
            data.SystemMemory = vertices.ArrayToByte();
            obj.VertexBuffer = device.DevicePointer.CreateBuffer(bufferDesc, data);

            bufferDesc.Usage = ManagedDirectX.Direct3D11.Resource11.Usage.Default;
            // Indices are 16-bit, matching the R16_UINT format SetBuffer binds, so one mesh can
            // address at most 65536 vertices.
            bufferDesc.ByteWidth = sizeof(short) * indices.Length;
            bufferDesc.BindFlags = BindingFlag.IndexBuffer;
            bufferDesc.CPUAccessFlags = 0;
            bufferDesc.MiscFlags = 0;
            data = new SubResourceData();
            data.SystemMemory = indices.ArrayToByte();
            obj.IndexBuffer = device.DevicePointer.CreateBuffer(bufferDesc, data);
            // Direct3D checks the layout against the vertex shader bytecode, so desc must match
            // that shader's input signature.
            obj.Layout = device.DevicePointer.CreateInputLayout(desc, effect.VertexShaderBuffer);            
            // Integer division, so a trailing partial triangle is not counted.
            obj.FaceCount = indices.Length/ 3;
            // The list stays empty until SetMaterial runs, and the parameterless Draw reads
            // Materials[0], which throws on an empty list.
            obj.Materials = new List<Material3D>();
            return obj;
        }


        public void SetBuffer(DeviceManager manager)
        {
            manager.DeviceContextPointer.IASetInputLayout(Layout);
            manager.DeviceContextPointer.IASetVertexBuffers(VertexBuffer, VertexStride);
            manager.DeviceContextPointer.IASetIndexBuffer(IndexBuffer, Format.R16_UINT);
            manager.DeviceContextPointer.IASetPrimitiveTopology(PrimitiveTopology.TriangleList);
        }
        /// <summary>
        /// Set materials from array order is important
        /// </summary>
        public void SetMaterial(Material3D[] materials)
        {
            int lastindex = 0;
            for (int i = 0; i < materials.Length; i++)
            {
                // Each Attribute arrives as one material's index count and leaves as the end
                // offset of its range: counts 30, 60, 90 become 30, 90, 180. The items are changed
                // in place, so passing the same array again adds the offsets a second time.
                materials[i].Attribute += lastindex;
                lastindex = materials[i].Attribute;
            }
            Materials = materials.ToList();
        }
        /// <summary>
        /// Draw indexed list
        /// </summary>
        public void Draw(DeviceManager manager,int indicesCount)
        {
            manager.DeviceContextPointer.DrawIndexed(indicesCount);
        }

        public void Draw(DeviceManager manager, int start,int indicesCount)
        {
          
            // Both start and indicesCount count indices, not faces or bytes.
            manager.DeviceContextPointer.DrawIndexed(indicesCount,start , 0);
        }        
       
        /// <summary>
        /// Draw object with all associated materials
        /// </summary>
        public void Draw(DeviceManager manager)
        {
            // The first range runs from index 0 to the first end offset.
            manager.DeviceContextPointer.PSSetShaderResources(new ShaderResourceView[1] { Materials[0].Texture });
            Draw(manager, 0, Materials[0].Attribute);
            for (int i = 1; i < Materials.Count; i++)
            {
                 manager.DeviceContextPointer.PSSetShaderResources(new ShaderResourceView[1] { Materials[i].Texture });
                 // Each later range starts at the previous end offset and spans the difference:
                 // with offsets 30, 90, 180 the draws are (start 0, count 30), (30, 60) and (90,
                 // 90).
                 Draw(manager, Materials[i - 1].Attribute, Materials[i].Attribute - Materials[i - 1].Attribute);
            }        
        }

        public static Object3D FromWavefrontOBJ(DeviceManager manager, EffectShader effect, string path)
        {
            var wavefrontobjs = WaveFrontModel.CreateFromObj(path);
            string directory = Path.GetDirectoryName(path);
            // Each model gives one material, whose index count is three times its first face count,
            // and its first material's texture. Only the texture's file name is kept, joined to the
            // OBJ's folder.
            var materials = wavefrontobjs.Select(w => new Material3D(w.FaceCounts.First() * 3, directory + "\\" + Path.GetFileName(w.MeshMaterial.First().TextureName), manager)).ToArray();
            var model = wavefrontobjs.First();
            // The models are summed with += in the same order their materials were built, which is
            // the order SetMaterial stacks the ranges in.
            for (int i = 1; i < wavefrontobjs.Length; i++)
                model += wavefrontobjs[i];

            // Offsets 0, 12 and 24 put two three-float vectors of 12 bytes each ahead of the
            // two-float texture coordinate, so the layout covers 32 bytes per vertex.
            InputElementDescription[] desc = {
            new InputElementDescription("POSITION",0,Format.R32G32B32_FLOAT,0,0,InputClassification.VertexData,0),
            new InputElementDescription("NORMAL",0,Format.R32G32B32_FLOAT,0,12,InputClassification.VertexData,0),
            new InputElementDescription("TEXCOORD",0,Format.R32G32_FLOAT,0,24,InputClassification.VertexData,0)
          };

            var vertex = model.VertexData.ToArray();
            var index = model.IndexData.ToArray();
            var object3D = Object3D.Create(vertex, index, desc, effect, manager);

            // Converts the per-model index counts into end offsets before the mesh is returned.
            object3D.SetMaterial(materials);
            return object3D;     
        }
    }
}
