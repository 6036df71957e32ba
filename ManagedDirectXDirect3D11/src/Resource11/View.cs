/*
 * Wraps an ID3D11View pointer as a DeviceChild by casting it to ID3D11DeviceChild, and adds no
 * members of its own.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Resource11
{
	// ----------------------
	// Title: View
	// ----------------------
	public class View : DeviceChild
	{
		internal unsafe View(ID3D11View* pointer) : base((ID3D11DeviceChild*)pointer) {
		}
	}
}
