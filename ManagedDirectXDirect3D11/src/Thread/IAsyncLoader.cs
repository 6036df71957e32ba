/*
 * Base class for loaders whose result arrives later. A subclass reports progress through Process,
 * exposes the result through Interface and frees its native state in Release. Both Dispose paths
 * end in Release, so a second Dispose runs Release again, and subclasses must tolerate that.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Resource11;

namespace ManagedDirectX.Direct3D11.Thread
{
	// ----------------------
	// Title: IAsyncLoader
	// ----------------------
	public abstract class IAsyncLoader<T> : IDisposable where T : class
	{
		void ReleaseManaged()
		{
			ReleaseUnmanaged();
		}

		void ReleaseUnmanaged()
		{
			Release();
		}
		public IAsyncLoader()
		{}

		public abstract T Interface{get;}

		[return:MarshalAsAttribute(UnmanagedType.U1)]
		public abstract bool Process();

		protected abstract void Release();

		/// <summary>
		/// When disposing is true the call goes through ReleaseManaged, which only calls
		/// ReleaseUnmanaged, so both branches do the same work.
		/// </summary>
		protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				ReleaseManaged();
			}
			else
			{
				ReleaseUnmanaged();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
