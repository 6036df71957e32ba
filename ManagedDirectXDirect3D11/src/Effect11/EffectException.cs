/*
 * Defines an exception that passes an integer result code to DirectXException, keeps an effect
 * compile message beside it, and puts that message in front of the base ToString text.
 */
using System;

namespace ManagedDirectX.Direct3D11.Effect11
{
    /// <summary>
    /// Throws direct3d effect exceptions.
    /// </summary>
    public class EffectException : DirectXException
    {
        string compileMessage;

        /// <summary>
        /// Compile error message
        /// </summary>
        public string CompileMessage
        {
            get { return compileMessage; }
        }

        /// <include file='Documentation//doc.xml' path='doc/members/member[@name="M:ManagedDirectX.DirectXException.#ctor(System.Int32)"]/*' />
        public EffectException(int hr, string compileMessage)
            :base (hr)
        {
            this.compileMessage = compileMessage;
        }

        /// <include file='Documentation//doc.xml' path='doc/members/member[@name="M:ManagedDirectX.DirectXException.ToString"]/*' />
        public override string ToString()
        {
            // String concatenation turns a null message into an empty string, so the text then
            // starts with a lone space before the base output.
            return CompileMessage + " " + base.ToString();
        }
    }
}
