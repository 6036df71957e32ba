using System;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class context_node_char : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		/// <summary>
		/// Allocates an ANSI copy with the C runtime and writes its address into the caller's slot;
		/// this node owns that memory until disposed.
		/// </summary>
		public unsafe context_node_char(sbyte** _to_object, string _from_object)
		{
			IntPtr ansi = Marshal.StringToHGlobalAnsi(_from_object);
			int size = 0;
			while (((sbyte*)ansi)[size] != 0)
				size++;
			size++;
			_ptr = (sbyte*)global::CRuntime.malloc((uint)size);
			global::CRuntime.strcpy_s(_ptr, (uint)size, (sbyte*)ansi);
			Marshal.FreeHGlobal(ansi);
			*_to_object = _ptr;
		}

		private void DisposeManaged()
		{
			DisposeNative();
		}

		private unsafe void DisposeNative()
		{
			// The null check keeps free from being called when nothing was allocated, or twice.
			if (_ptr != null)
				global::CRuntime.free((void*)_ptr);
			_ptr = null;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				DisposeManaged();
			else
				DisposeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class context_node_wchar : context_node_base, IDisposable
	{
		private IntPtr _ip;

		/// <summary>
		/// Allocates a UTF-16 copy and writes its address into the caller's slot; this node owns
		/// that memory until disposed.
		/// </summary>
		public unsafe context_node_wchar(char** _to_object, string _from_object)
		{
			_ip = Marshal.StringToHGlobalUni(_from_object);
			*(void**)_to_object = _ip.ToPointer();
		}

		private void DisposeManaged()
		{
			DisposeNative();
		}

		private void DisposeNative()
		{
			// Zero means nothing was allocated, or it was freed before, so FreeHGlobal is skipped.
			if (_ip != IntPtr.Zero)
				Marshal.FreeHGlobal(_ip);
			_ip = IntPtr.Zero;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				DisposeManaged();
			else
				DisposeNative();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
