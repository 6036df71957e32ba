/*
 * Pairs a script value, held as a short, with a ScriptShapes value. Neither is checked on
 * assignment.
 */
namespace ManagedDirectX.DirectWrite
{
    public struct ScriptAnalysis
    {
        private short _script;
        private ScriptShapes _shapes;

        public short Script
        {
            get { return _script; }
            set { _script = value; }
        }

        public ScriptShapes Shapes
        {
            get { return _shapes; }
            set { _shapes = value; }
        }
    }
}
