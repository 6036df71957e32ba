/*
 * Holds a 2 x 2 matrix plus a translation as six floats, with lower-case fields behind upper-case
 * properties.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct WriteMatrix
    {
        private float m11;
        private float m12;
        private float m21;
        private float m22;
        /// <summary>
        /// Dx and Dy hold the move that M31 and M32 hold in Matrix3x2Float. A default instance is
        /// all zeros, not the identity.
        /// </summary>
        private float dx;
        private float dy;

        public float M11
        {
            get { return m11; }
            set { m11 = value; }
        }

        public float M12
        {
            get { return m12; }
            set { m12 = value; }
        }

        public float M21
        {
            get { return m21; }
            set { m21 = value; }
        }

        public float M22
        {
            get { return m22; }
            set { m22 = value; }
        }

        public float Dx
        {
            get { return dx; }
            set { dx = value; }
        }

        public float Dy
        {
            get { return dy; }
            set { dy = value; }
        }
    }
}
