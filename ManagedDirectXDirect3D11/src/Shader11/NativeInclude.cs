using System;
using System.Runtime.InteropServices;

namespace ManagedDirectX.Direct3D11.Shader11
{
	/// <summary>
	/// The native include handler that a compile hands the compiler for an IncludeBase: each
	/// #include is read through the IncludeBase's Open, and closed through its Close before the
	/// copy handed to the compiler is freed.
	/// </summary>
	internal unsafe class NativeInclude : IncludeObject
	{
		IncludeBase include;

		internal NativeInclude(IncludeBase include)
		{
			this.include = include;
		}

		/// <summary>
		/// Hands the compiler a zero-terminated copy of what Open returns; a null from Open fails.
		/// </summary>
		public override int Open(int includeType, sbyte* fileName, void* parentData, void** data, uint* bytes)
		{
			byte[] returnValue = include.Open((IncludeType)includeType, InternalUtility.PointerToStringA(fileName), parentData == null ? null : InternalUtility.PointerToStringA(parentData));
			if (returnValue == null)
			{
				return HResult.E_FAIL;
			}
			byte* copy = (byte*)global::CRuntime.malloc((uint)returnValue.Length + 1);
			Marshal.Copy(returnValue, 0, new IntPtr(copy), returnValue.Length);
			copy[returnValue.Length] = 0;
			*data = copy;
			*bytes = (uint)returnValue.Length;
			return 0;
		}

		public override int Close(void* data)
		{
			include.Close(InternalUtility.PointerToStringA(data));
			global::CRuntime.free(data);
			return 0;
		}
	}
}
