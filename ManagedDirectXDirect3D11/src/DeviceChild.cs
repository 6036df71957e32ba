/*
 * Wraps a native ID3D11DeviceChild pointer by passing it to the IBaseDX11 constructor cast to
 * IUnknown, and adds no members.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;

namespace ManagedDirectX.Direct3D11
{
	// ----------------------
	// Title: DeviceChild
	// ----------------------
	public class DeviceChild : IBaseDX11
	{
		internal unsafe DeviceChild(ID3D11DeviceChild* pointer) : base((IUnknown*)pointer) {
		}

	
	// End
	}
}
