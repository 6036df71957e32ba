/*
 * Polls a native container holding a result code and a shader-resource-view pointer, turning a
 * finished load into a managed ShaderResourceView. Callers repeat Process until it returns true or
 * throws; either way the container is passed to delete and the field cleared.
 */
using System;
using ManagedDirectX.Direct3D11.Resource11;

namespace ManagedDirectX.Direct3D11.Thread
{
	/// <summary>
	/// Shader resource view async loader
	/// </summary>
	public partial class ShaderResourceViewAsyncLoader : IAsyncLoader<ShaderResourceView>
    {
        internal unsafe ShaderResourceContainer* container;
        private ShaderResourceView resourceView;

        /// <include file='Documentation//doc.xml' path='doc/members/member[@name="M:ManagedDirectX.Direct3D11.Thread.ShaderResourceViewAsyncLoader.Process"]/*' />
        public override unsafe bool Process()
        {
             // Once the view is cached the container is already cleared, so later calls return
             // true without reading it.
             if (resourceView != null)
            { 
                return true;
            }

            if (container->hr != 0)
            {
                 // Copied first because the container goes to delete and the field is cleared
                 // before the throw.
                 int hr = container->hr;
                 delete(container);
                 container = null;
                 throw new DirectXException(hr);
            }

            // Loaded
            if (container->resourceView != null)
            {
                // The result code was 0 and a view exists, so the wrapper is built before the
                // container is released.
                resourceView = new ShaderResourceView(container->resourceView);
                delete(container);
                container = null;
                return true;
            }

            // Result 0 and no view yet: the load has not finished, so the caller polls again.
            return false;
        }

        /// <include file='Documentation//doc.xml' path='doc/members/member[@name="M:ManagedDirectX.Direct3D11.Thread.ShaderResourceViewAsyncLoader.Interface"]/*' />
        public override ShaderResourceView Interface
        {
            get
            {
                // Null until Process has returned true.
                return resourceView;
            }
        }

        /// <include file='Documentation//doc.xml' path='doc/members/member[@name="M:ManagedDirectX.Direct3D11.Thread.ShaderResourceViewAsyncLoader.#ctor(System.Void*)"]/*' />
        internal unsafe ShaderResourceViewAsyncLoader(ShaderResourceContainer* pointer)
        {   
            bool success = false;

			try
			{
                container = pointer;
			    success = true;
            }
			finally
			{
                if (!success)
                {
                    this.Dispose(true);
				}
			}		
        }
	}
}
