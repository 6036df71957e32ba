using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;
using ManagedDirectX.Direct3D11.Resource11;

namespace ManagedDirectX.Direct3DX11
{
	// ----------------------
	// Title: Box
	// ----------------------
	/// <summary>
	/// <para>Represents a mipmap region.</para>
	/// </summary>
	public struct Box
	{
		uint _left;
		uint _top;
		uint _front;
		uint _right;
		uint _bottom;
		uint _back;

		/// <summary>
		/// <para>The x position of the left hand side of the box, in texels.</para>
		/// </summary>
		public uint Left
		{
			get
			{ 
				uint c = _left;
				return c;
			}
			set
			{ 
				_left = value;
			}
		}

		/// <summary>
		/// <para>The y position of the top of the box, in texels.</para>
		/// </summary>
		public uint Top
		{
			get
			{ 
				uint c = _top;
				return c;
			}
			set
			{ 
				_top = value;
			}
		}

		/// <summary>
		/// <para>The z position of the front of the box, in texels.</para>
		/// </summary>
		public uint Front
		{
			get
			{ 
				uint c = _front;
				return c;
			}
			set
			{ 
				_front = value;
			}
		}

		/// <summary>
		/// <para>The x position of the right hand side of the box, in texels, plus 1. For example, buffer width is 8, so Right will be 8.</para>
		/// </summary>
		public uint Right
		{
			get
			{ 
				uint c = _right;
				return c;
			}
			set
			{ 
				_right = value;
			}
		}

		/// <summary>
		/// <para>The y position of the bottom of the box, plus 1. For example, buffer height is 8, so Bottom will be 8.</para>
		/// </summary>
		public uint Bottom
		{
			get
			{ 
				uint c = _bottom;
				return c;
			}
			set
			{ 
				_bottom = value;
			}
		}

		/// <summary>
		/// <para>The z position of the back of the box, plus 1. For example, buffer depth is 8, so Back will be 8.</para>
		/// </summary>
		public uint Back
		{
			get
			{ 
				uint c = _back;
				return c;
			}
			set
			{ 
				_back = value;
			}
		}
	}
}
