/*
 * Draws single-line text with Direct3D 11 as textured quads cut from a 256-pixel font sheet. The
 * constructor fills a table of sheet rectangles per character, compiles the font shaders, builds a
 * fixed vertex buffer of corner numbers for 200 quads, creates a constant buffer and loads the
 * sheet texture. SetText turns a string into four screen and texture corners per character and
 * uploads them to the constant buffer. Draw then binds shaders, buffers and texture and draws six
 * vertices per character, so SetText must run first; DrawString does both in that order.
 */
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Resource11;
using ManagedDirectX.XNAMath;
using System.Windows.Forms;
namespace D3D11Helper
{
    public class FontManager
    {
        /// <summary>
        /// Pixel size of the font sheet; sheet coordinates are divided by it to give texture
        /// coordinates between 0 and 1.
        /// </summary>
        private const int sheetSize = 256;
        private InputLayout layout;
        private ShaderResourceView fontTexture;
        /// <summary>
        /// Number of characters uploaded by the last SetText, capped at 200; Draw sizes the draw
        /// from it and skips drawing when it is zero.
        /// </summary>
        private int textLength;
        private DeviceManager manager;
        private EffectShader effect;
        private Buffer buffer;
        private Buffer vertexBuffer;
        /// <summary>
        /// Sheet rectangle per character, indexed by character code minus 32: X and Y are the
        /// top-left pixel on the sheet, Z the glyph width and W the glyph height in pixels. Entries
        /// 0 to 94 are filled, covering codes 32 to 126.
        /// </summary>
        private Vector[] fontDescription = new Vector[100];
        /// <summary>
        /// Four corners per character for up to 200 characters, each holding clip-space X and Y in
        /// X and Y and texture U and V in Z and W; 800 entries of four floats are the 12800 bytes
        /// of the constant buffer.
        /// </summary>
        private Vector[] currentDesc = new Vector[800];
        public FontManager(DeviceManager manager)
        {
            this.manager = manager;
            textLength = 0;

            // Cells run ten per row in 22-pixel steps, so entry n starts at X = 22 * (n % 10) and
            // Y = 22 * (n / 10); entry 33, for code 65, starts at (66, 66).
            fontDescription[0] = new Vector(0, 0, 5.33f, 19.88f);
            fontDescription[1] = new Vector(22, 0, 9.91f, 19.88f);
            fontDescription[2] = new Vector(44, 0, 11.18f, 19.88f);
            fontDescription[3] = new Vector(66, 0, 14.5f, 19.88f);
            fontDescription[4] = new Vector(88, 0, 14.5f, 19.88f);
            fontDescription[5] = new Vector(110, 0, 19.99f, 19.88f);
            fontDescription[6] = new Vector(132, 0, 19.99f, 19.88f);
            fontDescription[7] = new Vector(154, 0, 19.99f, 19.88f);
            fontDescription[8] = new Vector(176, 0, 19.99f, 19.88f);
            fontDescription[9] = new Vector(198, 0, 19.99f, 19.88f);


            fontDescription[10] = new Vector(0, 22, 19.99f, 19.88f);
            fontDescription[11] = new Vector(22, 22, 19.99f, 19.88f);
            fontDescription[12] = new Vector(44, 22, 19.99f, 19.88f);
            fontDescription[13] = new Vector(66, 22, 19.99f, 19.88f);
            fontDescription[14] = new Vector(88, 22, 19.99f, 19.88f);
            fontDescription[15] = new Vector(110, 22, 19.99f, 19.88f);
            fontDescription[16] = new Vector(132, 22, 19.99f, 19.88f);
            fontDescription[17] = new Vector(154, 22, 19.99f, 19.88f);
            fontDescription[18] = new Vector(176, 22, 19.99f, 19.88f);
            fontDescription[19] = new Vector(198, 22, 19.99f, 19.88f);


            fontDescription[20] = new Vector(0, 44, 19.99f, 19.88f);
            fontDescription[21] = new Vector(22, 44, 19.99f, 19.88f);
            fontDescription[22] = new Vector(44, 44, 19.99f, 19.88f);
            fontDescription[23] = new Vector(66, 44, 19.99f, 19.88f);
            fontDescription[24] = new Vector(88, 44, 19.99f, 19.88f);
            fontDescription[25] = new Vector(110, 44, 19.99f, 19.88f);
            fontDescription[26] = new Vector(132, 44, 19.99f, 19.88f);
            fontDescription[27] = new Vector(154, 44, 19.99f, 19.88f);
            fontDescription[28] = new Vector(176, 44, 19.99f, 19.88f);
            fontDescription[29] = new Vector(198, 44, 19.99f, 19.88f);



            fontDescription[30] = new Vector(0, 66, 19.99f, 19.88f);
            fontDescription[31] = new Vector(22, 66, 19.99f, 19.88f);
            fontDescription[32] = new Vector(44, 66, 22.06f, 19.88f);
            fontDescription[33] = new Vector(66, 66, 22.06f, 19.88f);
            fontDescription[34] = new Vector(88, 66, 22.06f, 19.88f);
            fontDescription[35] = new Vector(110, 66, 22.06f, 19.88f);
            fontDescription[36] = new Vector(132, 66, 22.06f, 19.88f);
            fontDescription[37] = new Vector(154, 66, 22.06f, 19.88f);
            fontDescription[38] = new Vector(176, 66, 22.06f, 19.88f);
            fontDescription[39] = new Vector(198, 66, 22.06f, 19.88f);


            fontDescription[40] = new Vector(0, 88, 22.06f, 19.88f);
            fontDescription[41] = new Vector(22, 88, 22.06f, 19.88f);
            fontDescription[42] = new Vector(44, 88, 22.06f, 19.88f);
            fontDescription[43] = new Vector(66, 88, 22.06f, 19.88f);
            fontDescription[44] = new Vector(88, 88, 22.06f, 19.88f);
            fontDescription[45] = new Vector(110, 88, 22.06f, 19.88f);
            fontDescription[46] = new Vector(132, 88, 22.06f, 19.88f);
            fontDescription[47] = new Vector(154, 88, 22.06f, 19.88f);
            fontDescription[48] = new Vector(176, 88, 22.06f, 19.88f);
            fontDescription[49] = new Vector(198, 88, 22.06f, 19.88f);



            fontDescription[50] = new Vector(0, 110, 22.06f, 19.88f);
            fontDescription[51] = new Vector(22, 110, 22.06f, 19.88f);
            fontDescription[52] = new Vector(44, 110, 22.06f, 19.88f);
            fontDescription[53] = new Vector(66, 110, 22.06f, 19.88f);
            fontDescription[54] = new Vector(88, 110, 22.06f, 19.88f);
            fontDescription[55] = new Vector(110, 110, 22.06f, 19.88f);
            fontDescription[56] = new Vector(132, 110, 22.06f, 19.88f);
            fontDescription[57] = new Vector(154, 110, 22.06f, 19.88f);
            fontDescription[58] = new Vector(176, 110, 22.06f, 19.88f);
            fontDescription[59] = new Vector(198, 110, 22.06f, 19.88f);


            fontDescription[60] = new Vector(0, 132, 22.06f, 19.88f);
            fontDescription[61] = new Vector(22, 132, 22.06f, 19.88f);
            fontDescription[62] = new Vector(44, 132, 22.06f, 19.88f);
            fontDescription[63] = new Vector(66, 132, 22.06f, 19.88f);
            fontDescription[64] = new Vector(88, 132, 22.06f, 19.88f);
            fontDescription[65] = new Vector(110, 132, 22.06f, 19.88f);
            fontDescription[66] = new Vector(132, 132, 22.06f, 19.88f);
            fontDescription[67] = new Vector(154, 132, 22.06f, 19.88f);
            fontDescription[68] = new Vector(176, 132, 22.06f, 19.88f);
            fontDescription[69] = new Vector(198, 132, 22.06f, 19.88f);


            fontDescription[70] = new Vector(0, 154, 22.06f, 19.88f);
            fontDescription[71] = new Vector(22, 154, 22.06f, 19.88f);
            fontDescription[72] = new Vector(44, 154, 22.06f, 19.88f);
            fontDescription[73] = new Vector(66, 154, 22.06f, 19.88f);
            fontDescription[74] = new Vector(88, 154, 22.06f, 19.88f);
            fontDescription[75] = new Vector(110, 154, 22.06f, 19.88f);
            fontDescription[76] = new Vector(132, 154, 22.06f, 19.88f);
            fontDescription[77] = new Vector(154, 154, 22.06f, 19.88f);
            fontDescription[78] = new Vector(176, 154, 22.06f, 19.88f);
            fontDescription[79] = new Vector(198, 154, 22.06f, 19.88f);



            fontDescription[80] = new Vector(0, 176, 22.06f, 19.88f);
            fontDescription[81] = new Vector(22, 176, 22.06f, 19.88f);
            fontDescription[82] = new Vector(44, 176, 22.06f, 19.88f);
            fontDescription[83] = new Vector(66, 176, 22.06f, 19.88f);
            fontDescription[84] = new Vector(88, 176, 22.06f, 19.88f);
            fontDescription[85] = new Vector(110, 176, 22.06f, 19.88f);
            fontDescription[86] = new Vector(132, 176, 22.06f, 19.88f);
            fontDescription[87] = new Vector(154, 176, 22.06f, 19.88f);
            fontDescription[88] = new Vector(176, 176, 22.06f, 19.88f);
            fontDescription[89] = new Vector(198, 176, 22.06f, 19.88f);


            fontDescription[90] = new Vector(0, 198, 22.06f, 19.88f);
            fontDescription[91] = new Vector(22, 198, 22.06f, 19.88f);
            fontDescription[92] = new Vector(44, 198, 22.06f, 19.88f);
            fontDescription[93] = new Vector(66, 198, 22.06f, 19.88f);
            fontDescription[94] = new Vector(88, 198, 22.06f, 19.88f);




            // Only vertex and pixel entries are compiled, against shader model 4, so the geometry,
            // hull and domain stages stay null; the path is fixed under the application's startup
            // folder.
            effect = new EffectShader(Application.StartupPath + "\\Framework\\FontShader.hlsl", "VSMain", "PSMain", "", "", "", VersionNumber.Version4, manager);

            // Each vertex is a single 32-bit float in slot 0, and the layout is created against
            // the compiled vertex bytecode.
            InputElementDescription[] inputElements =
            {
                new InputElementDescription("POSITION",0,ManagedDirectX.DXGI.Format.R32_FLOAT,0)
            };

            layout = manager.DevicePointer.CreateInputLayout(inputElements, effect.VertexShaderBuffer);

            // Six entries per quad for 200 quads make 1200 floats, or 4800 bytes, matching
            // ByteWidth below. Each entry is a corner number into currentDesc: quad i uses 4i,
            // 4i+1, 4i+2 and then 4i, 4i+2, 4i+3, two triangles sharing the top-left to
            // bottom-right diagonal. For i = 1 that is 4, 5, 6, 4, 6, 7.
            float[] indices = new float[1200];

            for (int i = 0; i < 200; i++)
            {
                indices[i * 6] = i * 4;
                indices[i * 6 + 1] = i * 4 + 1;
                indices[i * 6 + 2] = i * 4 + 2;

                indices[i * 6 + 3] = i * 4;
                indices[i * 6 + 4] = i * 4 + 2;
                indices[i * 6 + 5] = i * 4 + 3;
            }

            // Default usage with no CPU access: the corner numbers never change after creation,
            // and only the constant buffer is rewritten per string.
            BufferDescription bd = new BufferDescription
            {
                Usage = ManagedDirectX.Direct3D11.Resource11.Usage.Default,
                ByteWidth = 4800,
                BindFlags = BindingFlag.VertexBuffer,
                CPUAccessFlags = CPUAccessFlag.NoAccessRequired,
                MiscFlags = ResourceMiscFlag.None
            };

            SubResourceData data = new SubResourceData(ManagedDirectX.MathUtility.ArrayToByte(indices), 0, 0);

            // These corner numbers are bound as vertex data and drawn without indices, not used as
            // an index buffer.
            vertexBuffer = manager.DevicePointer.CreateBuffer(bd, data);

            buffer = HelpFunction.CreateConstantBuffer(manager, 12800);

            fontTexture = ShaderResourceView.CreateShaderResourceViewFromFile(manager.DevicePointer, Application.StartupPath + "\\Framework\\font.png");
        }

        public void DrawString(string text, int x, int y, int width, int height)
        {
            SetText(text, x, y, width, height);
            Draw();
        }
        /// <summary>
        /// Builds the corner data for the string and uploads it. Only the first 200 characters fit
        /// currentDesc; characters that fontDescription does not hold are drawn as a space.
        /// </summary>
        public void SetText(string text, int x, int y, int width, int height)
        {
            // Longer texts are cut at 200 characters, the capacity of currentDesc; a null text
            // throws here.
            textLength = System.Math.Min(text.Length, 200);
            // Running pen offset in pixels; each character advances it by its own glyph width, so
            // spacing is proportional and nothing wraps.
            float offsetX = 0;
            int corner = 0;
            for (int i = 0; i < textLength; i++)
            {
                int character = text[i];
                // Codes 32 to 126 have entries; any other character takes the space's.
                if (character < 32 || character > 126)
                    character = 32;

                float u = fontDescription[character - 32].X;
                float v = fontDescription[character - 32].Y;
                float glyphWidth = fontDescription[character - 32].Z;
                float glyphHeight = fontDescription[character - 32].W;

                // Pixel to clip space: X maps 0..width to -1..1 and Y maps 0..height to 1..-1, so
                // y grows downward. For x = 10 and width = 800, the first character's X is 10 /
                // 800 * 2 - 1 = -0.975; for y = 20 and height = 600, Y = -20 / 600 * 2 + 1 ≈
                // 0.933. Texture coordinates divide sheet pixels by sheetSize, so u = 66 gives
                // about 0.258.
                currentDesc[corner] = new Vector((x + offsetX) / width * 2 - 1, -y / (float)height * 2 + 1, u / sheetSize, v / sheetSize);
                corner++;
                currentDesc[corner] = new Vector((x + glyphWidth + offsetX) / width * 2 - 1, -y / (float)height * 2 + 1, (u + glyphWidth) / sheetSize, v / sheetSize);
                corner++;
                // Bottom corners sit glyphHeight pixels below y. Corners run top-left, top-right,
                // bottom-right, bottom-left, matching the index pattern.
                currentDesc[corner] = new Vector((x + glyphWidth + offsetX) / width * 2 - 1, (-y - glyphHeight) / height * 2 + 1, (u + glyphWidth) / sheetSize, (v + glyphHeight) / sheetSize);
                corner++;
                currentDesc[corner] = new Vector((x + offsetX) / width * 2 - 1, (-y - glyphHeight) / height * 2 + 1, u / sheetSize, (v + glyphHeight) / sheetSize);
                corner++;
                offsetX += glyphWidth;

            }
            // WriteDiscard replaces the whole buffer and the full 800-entry array is written, so
            // slots past textLength * 4 hold whatever earlier calls left; the vertices Draw
            // submits carry only corner numbers below textLength * 4.
            manager.DeviceContextPointer.Map(buffer, 0, ManagedDirectX.Direct3D11.Resource11.Map.WriteDiscard, ManagedDirectX.Direct3D11.Resource11.MapFlags.None).WriteData1D<Vector>(currentDesc);
            // Unmap has to follow the write before the buffer is bound in Draw.
            manager.DeviceContextPointer.Unmap(buffer, 0);
        }

        public void Draw()
        {
            // Nothing is drawn when SetText has not run or got an empty string.
            if (textLength == 0) return;
            // Sets the vertex and pixel shaders and also passes the effect's null geometry, hull
            // and domain shaders.
            effect.Set(manager);

            Buffer[] buffers = new Buffer[] { buffer };
            ShaderResourceView[] textures = new ShaderResourceView[] { fontTexture };
            // Corner data reaches the vertex stage as its constant buffer, and the font sheet
            // reaches the pixel stage as its texture.
            manager.DeviceContextPointer.VSSetConstantBuffers(buffers);
            manager.DeviceContextPointer.PSSetShaderResources(textures);
            manager.DeviceContextPointer.IASetPrimitiveTopology(ManagedDirectX.Direct3D11.PrimitiveTopology.TriangleList);
            manager.DeviceContextPointer.IASetInputLayout(layout);
            // 4 is the byte size of one R32_FLOAT vertex in this buffer.
            manager.DeviceContextPointer.IASetVertexBuffers(vertexBuffer, 4);
            // Non-indexed draw of six vertices per character from the start of the buffer; "Hi"
            // gives 12 vertices, which carry corner numbers 0 to 7.
            manager.DeviceContextPointer.Draw(textLength * 6, 0);
        }
    }
}
