/*
 * Base class for include handlers. Subclasses implement Open, which takes an include type, a
 * filename and parent data and returns bytes, and Close, which takes parent data. GetPointer
 * exposes the native include pointer.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: IncludeBase
	// ----------------------
	public abstract class IncludeBase
	{
		internal unsafe ID3D10Include* IncludePointer;
		public IncludeBase()
		{}

		public unsafe IntPtr GetPointer()
		{
			// Returns IntPtr.Zero while IncludePointer is still null.
			return new IntPtr((void*)IncludePointer);
		}

		public abstract void Close(string parentData);

		public abstract byte[] Open(IncludeType includeType, string filename, string parentData);
	}
}
