using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Resource11
{
	// ----------------------
	// Title: ShaderResourceView
	// ----------------------
	public class ShaderResourceView : View
	{
		/// <summary>
		/// The pointer is passed up the chain with only casts.
		/// </summary>
		internal unsafe ShaderResourceView(ID3D11ShaderResourceView* pointer) : base((ID3D11View*)pointer) {
		}
	}
}
