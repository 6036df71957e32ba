/*
 * Polls a native result block until a resource appears, then wraps it as a Resource and frees the
 * block. Process returns true once the resource is loaded and false while it is pending, and
 * throws with the stored code on failure. Interface stays null until Process first returns true.
 */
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
	// Title: ResourceAsyncLoader
	// ----------------------
	public partial class ResourceAsyncLoader : IAsyncLoader<Resource11.Resource>
	{
		internal unsafe ResourceContainer* container;
		Resource11.Resource texture;

		internal unsafe ResourceAsyncLoader(ResourceContainer* pointer)
		{
			bool success = false;
			try
			{
				container = pointer;
				success = true;
			}
			finally
			{ if(!success)Dispose(true); }
		}

		[return:MarshalAsAttribute(UnmanagedType.U1)]
		public override unsafe bool Process()
		{
			bool r=default(bool);
			// Once the resource is wrapped, later calls return true at once without reading the
			// freed container.
			if(texture != null)
			{
				r = true;
			}
			else
			{
				if(container->result == 0)
				{
					if(container->resource != null)
					{
						texture = new Resource11.Resource(container->resource);
						delete((void*)container);
						container = null;
						r = true;
					}
					else
					{
						// Result 0 with no resource yet is treated as unfinished; the container is
						// kept for the next poll.
						r = false;
					}
				}
				else
				{
					// The code is copied out first because the container is freed before the
					// exception is thrown.
					int result = container->result;
					delete((void*)container);
					container = null;
					throw(new DirectXException(result));
				}
			}
			return r;
		}

		public override ManagedDirectX.Direct3D11.Resource11.Resource Interface
		{
			get
			{ 
				return texture;
			}
		}
	}
}
