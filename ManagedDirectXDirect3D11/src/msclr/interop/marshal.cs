using System;
using System.Collections.Generic;

namespace msclr.interop
{
	/// <summary>
	/// Shared flag for the context nodes, which derive from this class.
	/// </summary>
	internal class context_node_base
	{
		// indicates whether this marshal_context implementation requires .Net safe pointers
		public static bool _Needs_Context = true;
	}

	// marshal_as conversions require a marshal_context instance.
	// In this context, any conversion that requires resources/dynamic memory to be allocated
	// will be deallocated when the marshal_context instance is disposed.
	internal partial class marshal_context : IDisposable
	{
		/// <summary>
		/// Holds every allocation made through this context; each is freed when the context is
		/// disposed.
		/// </summary>
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		public marshal_context()
		{
		}

		private void _Cleanup()
		{
			IDisposable _disposable;
			// Entries that are not IDisposable are skipped and never freed.
			foreach (object _cleanup_object in _clean_up_list)
			{
				_disposable = _cleanup_object as IDisposable;
				if (_disposable != null)
				{
					_disposable.Dispose();
					continue;
				}
			}
		}

		protected virtual void Dispose(bool native)
		{
			// Cleanup runs only on explicit disposal, so a context dropped without Dispose frees
			// nothing.
			if (native)
				_Cleanup();
		}

		/// <summary>
		/// Native destruction. Called by any handwritten code
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The returned pointer is owned by this context and becomes invalid once the context is
		/// disposed.
		/// </summary>
		public unsafe sbyte* marshal_as(string _from)
		{
			return internal_marshaler.marshal_as(_from, _clean_up_list);
		}

		public partial class internal_marshaler
		{
			public internal_marshaler()
			{
			}
		}
	}
}
