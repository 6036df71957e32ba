/*
 * Exception carrying a native result code, thrown by wrappers such as GISwapChain when a call
 * returns a negative value.
 */
namespace ManagedDirectX
{
	using System;
	using System.Runtime.InteropServices;
	using ManagedDirectX.Common;

	public class DirectXException : Exception
	{
		private int code;

		public DirectXException(int code, string message)
			: base(message)
		{
			this.code = code;
		}

		public DirectXException(int code)
			: base("Invalid Call Exception")
		{
			this.code = code;
		}

		public int ErrorCode
		{
			get { return this.code; }
		}

		public unsafe string NativeError
		{
			get
			{
				// Looks up the code's text on every access and reads it as an ANSI string.
				sbyte* ptr = NativeMethods.DXGetErrorDescriptionA(this.code);

				return Marshal.PtrToStringAnsi(new IntPtr(ptr));
			}
		}

		public override string ToString()
		{
			string errorMessage;

			#region -> Build error string

			// Builds the code first, then the native text, then the base exception text.
			errorMessage = this.code + " ";
			errorMessage += this.NativeError + " ";
			errorMessage += base.ToString();

			#endregion

			return errorMessage;
		}
	}
}
