/*
 * Vertex structures of growing size: position only; position and normal; and position, normal and
 * texture coordinate. Each constructor takes the components as separate floats in field order.
 */
using ManagedDirectX;

namespace D3D11Helper
{
    public struct PositionOnly
    {
        public Vector3 Position;
        public PositionOnly(float x, float y, float z)
        {
            Position = new Vector3(x, y, z);
        }
    }

    public struct PositionNormal
    {
        public Vector3 Position;
        public Vector3 Normal;

        public PositionNormal(float x, float y, float z, float nx, float ny, float nz)
        {
            Position = new Vector3(x, y, z);
            Normal = new Vector3(nx, ny, nz);
        }
    }

    public struct Vertex
    {
        /// <summary>
        /// Fields are declared position, normal, texture, which is the struct's memory order, so an
        /// input layout for it lists its elements in that order.
        /// </summary>
        public Vector3 Position, Normal;
        public Vector2 Texture;

        public Vertex(float x, float y, float z, float nx, float ny, float nz, float tu, float tv)
        {
            Position = new Vector3(x, y, z);
            Normal = new Vector3(nx, ny, nz);
            Texture = new Vector2(tu, tv);
        }
    }
}
