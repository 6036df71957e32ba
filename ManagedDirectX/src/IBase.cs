namespace ManagedDirectX
{
	using System;

	using ManagedDirectX.Common;

	public abstract partial class IBase : IDisposable, IBaseInterface
	{
		#region IBase internals

		/// <summary>
		/// Raw COM pointer; the Get...Pointer casts below reinterpret it without any interface
		/// query.
		/// </summary>
		internal unsafe IUnknown* IBaseDXPointer;

		#endregion

		#region -> IBase constructors
		/// <summary>
		/// Initialize the object with a IBase interface
		/// </summary>
		/// <param name="unknown">IBase interfac</param>
		internal unsafe IBase(IUnknown* unknown)
		{
			IBaseDXPointer = unknown;
		}
		/// <summary>
		/// Interface destructor
		/// </summary>
		private void this_destructor()
		{
			this_finalizer();
		}

		/// <summary>
		/// Interface finalizer
		/// </summary>
		private void this_finalizer()
		{
			// Both the dispose path and the finalizer path end here, so each one releases the
			// native reference.
			Release();
		}

		#endregion

		#region -> Destructors
		/// <summary>
		/// Public interface destructor
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Privated interface finalizer. 
		/// Releases and unreferences the pointer
		/// </summary>
		protected virtual void Dispose(bool __disposing)
		{
			if (!__disposing)
			{
				this_finalizer();
			}
			else
			{
				this_destructor();
			}
		}
		#endregion

		/// <summary>
		/// Determines if the IBase interface is valid or has a valid pointer.
		/// </summary>
		public unsafe bool IsValid
		{
			// Release sets the pointer to null, so a released object is no longer valid.
			get { return (IBaseDXPointer != null); }
		}
		
		#region -> GetInternalPointer

		/// <summary>
		/// Returns the internal C++ object pointer.
		/// </summary>
		/// <returns>Returns the internal C++ object pointer.</returns>
		public virtual unsafe IntPtr GetInternalPointer()
		{
			return new IntPtr(IBaseDXPointer);
		}

		#endregion

		#region Internals
		/// <summary>
		/// These casts assume the wrapped object really implements the target interface; a wrong
		/// type is not detected.
		/// </summary>
		internal unsafe IDXGIResource* GetIDXGIResourcePointer()
		{
			return (IDXGIResource*)IBaseDXPointer;
		}

		internal unsafe IDXGIDevice* GetIDXGIDevicePointer()
		{
			return (IDXGIDevice*)IBaseDXPointer;
		}

		internal unsafe IDXGISurface* GetIDXGISurfacePointer()
		{
			return (IDXGISurface*)IBaseDXPointer;
		}

		internal unsafe IDXGISurface1* GetIDXGISurface1Pointer()
		{
			return (IDXGISurface1*)IBaseDXPointer;
		}

		internal unsafe IDXGIOutput* GetIDXGIOutputPointer()
		{
			return (IDXGIOutput*)IBaseDXPointer;
		}

		internal unsafe ID3DXMatrixStack* GetMatrixStackPointer()
		{
			return (ID3DXMatrixStack*)IBaseDXPointer;
		}

		#endregion
	}
}
