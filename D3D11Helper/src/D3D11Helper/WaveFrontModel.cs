/*
 * Reads a Wavefront OBJ file and its MTL material library into meshes, one per material group,
 * holding the vertex and index lists a renderer can upload. CreateFromObj reads the lines once. It
 * collects positions, texture coordinates and normals into lists that every group shares, and it
 * starts a new model at each usemtl line, or at the first face if no usemtl came before it. Each
 * face corner passes through AddCorner, which resolves its v/vt/vn references with Lookup and
 * reuses the vertex of a corner text already seen in that model. ReadMaterials fills the material
 * dictionary that later usemtl lines look names up in, so an mtllib line only helps the usemtl
 * lines after it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using D3D11Helper;

namespace Tutorial
{
    /// <summary>
    /// One material of a Wavefront MTL file: its name and the file name of its diffuse texture
    /// (map_Kd), as the MTL file writes it.
    /// </summary>
    public class WaveFrontMaterial
    {
        public string Name { get; set; }
        public string TextureName { get; set; }
    }

    /// <summary>
    /// A mesh read from a Wavefront OBJ file: one model per material group (usemtl), with its
    /// vertices, its 16-bit indices, its face (triangle) count and its material.
    /// </summary>
    public class WaveFrontModel
    {
        /// <summary>
        /// Face (triangle) count of each material group the model holds, in order.
        /// </summary>
        public List<int> FaceCounts { get; private set; }
        /// <summary>
        /// Entry i is the material of group i, kept in step with FaceCounts; both CreateFromObj and
        /// the + operator append the two lists in the same order.
        /// </summary>
        public List<WaveFrontMaterial> MeshMaterial { get; private set; }
        public List<Vertex> VertexData { get; private set; }
        /// <summary>
        /// Three indices per triangle, pointing into this model's own VertexData; CreateFromObj
        /// writes the triangles in file order.
        /// </summary>
        public List<short> IndexData { get; private set; }

        /// <summary>
        /// Starts with empty lists; CreateFromObj adds the single face count and material of a new
        /// group itself.
        /// </summary>
        public WaveFrontModel()
        {
            FaceCounts = new List<int>();
            MeshMaterial = new List<WaveFrontMaterial>();
            VertexData = new List<Vertex>();
            IndexData = new List<short>();
        }

        /// <summary>
        /// Reads v, vt, vn, f, mtllib and usemtl lines; a face of more than three corners is
        /// split into a fan of triangles. Texture v is turned to run from the top (1 - v).
        /// </summary>
        public static WaveFrontModel[] CreateFromObj(string filename)
        {
            // Used to resolve the mtllib file name relative to the OBJ file's folder.
            string directory = Path.GetDirectoryName(filename);
            // OBJ references count through the whole file, not per group, so these lists stay
            // shared by every model read.
            List<float[]> positions = new List<float[]>();
            List<float[]> texcoords = new List<float[]>();
            List<float[]> normals = new List<float[]>();
            Dictionary<string, WaveFrontMaterial> materials = new Dictionary<string, WaveFrontMaterial>();
            List<WaveFrontModel> models = new List<WaveFrontModel>();
            WaveFrontModel current = null;
            // Maps corner text to a vertex index in the current model; it is replaced for each new
            // model because its indices only hold for that model's VertexData.
            Dictionary<string, short> corners = null;

            foreach (string line in File.ReadAllLines(filename))
            {
                // Splitting on spaces and tabs with empty entries removed accepts indentation and
                // repeated blanks; a blank line yields no parts and is skipped.
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;
                // Any other keyword, such as o, g, s or a "#" comment, matches no case and is
                // ignored.
                switch (parts[0])
                {
                    case "v":
                        positions.Add(ParseFloats(parts));
                        break;
                    case "vt":
                        texcoords.Add(ParseFloats(parts));
                        break;
                    case "vn":
                        normals.Add(ParseFloats(parts));
                        break;
                    case "mtllib":
                        // Takes the text after the 6-character keyword rather than parts[1], so a
                        // library file name containing spaces stays whole.
                        ReadMaterials(Path.Combine(directory, line.Trim().Substring(6).Trim()), materials);
                        break;
                    case "usemtl":
                    case "f":
                        // A face before any usemtl still gets a model, with the empty material
                        // name.
                        if (parts[0] == "usemtl" || current == null)
                        {
                            current = new WaveFrontModel();
                            current.FaceCounts.Add(0);
                            WaveFrontMaterial material;
                            string name = parts[0] == "usemtl" && parts.Length > 1 ? parts[1] : "";
                            // A name the library did not define gets a placeholder material with
                            // an empty texture name.
                            if (!materials.TryGetValue(name, out material))
                                material = new WaveFrontMaterial { Name = name, TextureName = "" };
                            current.MeshMaterial.Add(material);
                            models.Add(current);
                            corners = new Dictionary<string, short>();
                        }
                        if (parts[0] == "f")
                        {
                            // Fan triangulation: "f a b c d" has 5 parts, so i = 2 gives (a, b, c)
                            // and i = 3 gives (a, c, d); a face of fewer than three corners adds
                            // nothing.
                            for (int i = 2; i + 1 < parts.Length; i++)
                            {
                                current.AddCorner(parts[1], corners, positions, texcoords, normals);
                                current.AddCorner(parts[i], corners, positions, texcoords, normals);
                                current.AddCorner(parts[i + 1], corners, positions, texcoords, normals);
                                // Counts triangles, not OBJ faces, so a quad adds 2.
                                current.FaceCounts[0]++;
                            }
                        }
                        break;
                }
            }

            // Drops groups that got no triangles, such as a usemtl followed at once by another
            // usemtl or by the end of the file.
            models.RemoveAll(m => m.FaceCounts[0] == 0);
            return models.ToArray();
        }

        /// <summary>
        /// Appends right to left: the right model's indices move past the left model's vertices.
        /// </summary>
        public static WaveFrontModel operator +(WaveFrontModel left, WaveFrontModel right)
        {
            // Example: if left holds 4 vertices, the right index 0 becomes 4; the face counts and
            // materials are concatenated, so the groups keep their order.
            WaveFrontModel returnValue = new WaveFrontModel();
            returnValue.FaceCounts.AddRange(left.FaceCounts);
            returnValue.FaceCounts.AddRange(right.FaceCounts);
            returnValue.MeshMaterial.AddRange(left.MeshMaterial);
            returnValue.MeshMaterial.AddRange(right.MeshMaterial);
            returnValue.VertexData.AddRange(left.VertexData);
            returnValue.VertexData.AddRange(right.VertexData);
            returnValue.IndexData.AddRange(left.IndexData);
            foreach (short index in right.IndexData)
                returnValue.IndexData.Add((short)(index + left.VertexData.Count));
            return returnValue;
        }

        /// <summary>
        /// A corner "v/vt/vn" (1-based, negative counts from the end) becomes one vertex of the
        /// model; a corner seen before reuses its vertex.
        /// </summary>
        private void AddCorner(string corner, Dictionary<string, short> corners, List<float[]> positions, List<float[]> texcoords, List<float[]> normals)
        {
            short index;
            // The key is the raw corner text, so two texts that name the same data differently,
            // such as "1/1/1" and "-3/-3/-3", make two vertices.
            if (!corners.TryGetValue(corner, out index))
            {
                string[] refs = corner.Split('/');
                float[] p = Lookup(positions, refs, 0, 3);
                float[] t = Lookup(texcoords, refs, 1, 2);
                float[] n = Lookup(normals, refs, 2, 3);
                // The new vertex's index is the count before it is added.
                index = (short)VertexData.Count;
                // V is flipped: 0.25 becomes 0.75, and a corner with no vt gets v = 1.
                VertexData.Add(new Vertex(p[0], p[1], p[2], n[0], n[1], n[2], t[0], 1 - t[1]));
                corners.Add(corner, index);
            }
            IndexData.Add(index);
        }

        /// <summary>
        /// Returns size floats. An absent or empty slot, as the vt in "5//2", gives zeros.
        /// Reference 1 is the first entry and -1 the last; extra components are dropped and missing
        /// ones stay 0.
        /// </summary>
        private static float[] Lookup(List<float[]> values, string[] refs, int slot, int size)
        {
            float[] returnValue = new float[size];
            if (slot < refs.Length && refs[slot].Length > 0)
            {
                int number = int.Parse(refs[slot], CultureInfo.InvariantCulture);
                float[] value = values[number < 0 ? values.Count + number : number - 1];
                Array.Copy(value, returnValue, Math.Min(size, value.Length));
            }
            return returnValue;
        }

        /// <summary>
        /// Parses every token after the keyword; the invariant culture keeps "." as the decimal
        /// point whatever the machine's locale.
        /// </summary>
        private static float[] ParseFloats(string[] parts)
        {
            float[] returnValue = new float[parts.Length - 1];
            for (int i = 1; i < parts.Length; i++)
                returnValue[i - 1] = float.Parse(parts[i], CultureInfo.InvariantCulture);
            return returnValue;
        }

        /// <summary>
        /// Reads only newmtl and map_Kd lines; a repeated newmtl name replaces the earlier entry,
        /// and a map_Kd before any newmtl is ignored. The texture name is kept as written, not
        /// joined with a folder.
        /// </summary>
        private static void ReadMaterials(string filename, Dictionary<string, WaveFrontMaterial> materials)
        {
            WaveFrontMaterial current = null;
            foreach (string line in File.ReadAllLines(filename))
            {
                string text = line.Trim();
                // Both prefixes are 7 characters with their trailing space, so Substring(7) leaves
                // only the value.
                if (text.StartsWith("newmtl "))
                {
                    current = new WaveFrontMaterial { Name = text.Substring(7).Trim(), TextureName = "" };
                    materials[current.Name] = current;
                }
                else if (text.StartsWith("map_Kd ") && current != null)
                {
                    current.TextureName = text.Substring(7).Trim();
                }
            }
        }
    }
}
