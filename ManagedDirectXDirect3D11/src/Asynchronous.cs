/*
 * Wraps a native ID3D11Asynchronous pointer as a DeviceChild by casting it to ID3D11DeviceChild
 * for the base constructor, and adds nothing else.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;

namespace ManagedDirectX.Direct3D11
{
	// ----------------------
	// Title: Asynchronous
	// ----------------------
	public class Asynchronous : DeviceChild
	{
		internal unsafe Asynchronous(ID3D11Asynchronous* pointer) : base((ID3D11DeviceChild*)pointer) {
		}

	
	// End
	}
}
