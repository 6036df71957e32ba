/*
 * Disposable helpers that tie native string copies to a context's lifetime. A marshal_context
 * keeps a cleanup list, and disposing the context disposes each IDisposable entry in list order.
 * Each node class holds one native buffer, frees it on Dispose, then clears its pointer so a
 * repeat dispose does nothing.
 */
namespace msclr.interop
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using ManagedDirectX.Common;

	internal class context_node_base
	{
		public static bool _Needs_Context = true;

		public context_node_base()
		{
		}
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		public marshal_context()
		{
		}

		private void this_destructor()
		{
			// Items are not removed after disposal, so disposing the context twice disposes every
			// node again. The nodes tolerate this because they clear their pointers.
			foreach (object _item in _clean_up_list)
			{
				IDisposable _disposable = _item as IDisposable;
				if (_disposable != null)
					_disposable.Dispose();
			}
		}

		protected virtual void Dispose(bool __disposing)
		{
			// Only the explicit Dispose path walks the list; when the argument is false, nothing
			// happens.
			if (__disposing)
				this_destructor();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class context_node_ansi : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private void this_destructor()
		{
			this_finalizer();
		}

		private unsafe void this_finalizer()
		{
			if (_ptr != null)
				NativeMethods.DeleteArray(_ptr);
			_ptr = null;
		}

		protected virtual void Dispose(bool __disposing)
		{
			if (!__disposing)
				this_finalizer();
			else
				this_destructor();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class context_node_unicode : context_node_base, IDisposable
	{
		private IntPtr _ip;

		public unsafe context_node_unicode(char** _to_object, string _from_object)
		{
			// The copy's address is written to the caller's pointer, which stays valid only until
			// this node is disposed.
			_ip = Marshal.StringToHGlobalUni(_from_object);
			*_to_object = (char*)_ip.ToPointer();
		}

		private void this_destructor()
		{
			this_finalizer();
		}

		/// <summary>
		/// The handle is checked against zero so a node whose allocation never happened, or that
		/// was freed before, is not freed.
		/// </summary>
		private void this_finalizer()
		{
			if (_ip != IntPtr.Zero)
				Marshal.FreeHGlobal(_ip);
			_ip = IntPtr.Zero;
		}

		protected virtual void Dispose(bool __disposing)
		{
			if (!__disposing)
				this_finalizer();
			else
				this_destructor();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
