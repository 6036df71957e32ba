/*
 * Holds one class instance's description as plain fields behind pass-through properties, and
 * stores the values as given with no checks. Several properties go by other names than their
 * fields: InstanceId reads _id, BaseConstantBufferOffset reads _offset, BaseTexture reads
 * _texture, and BaseSampler reads _samplerIndex.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3D11.Shader11
{
	// ----------------------
	// Title: ClassInstanceDescription
	// ----------------------
	public struct ClassInstanceDescription
	{
		int _id;
		int _instanceIndex;
		int _typeID;
		int _constantBuffer;
		int _offset;
		int _texture;
		int _samplerIndex;
		/// <summary>
		/// default(ClassInstanceDescription) leaves Created false and every index at 0.
		/// </summary>
		bool _created;

		public int InstanceId
		{
			get
			{ 
				int c = _id;
				return c;
			}
			set
			{ 
				_id = value;
			}
		}

		public int InstanceIndex
		{
			get
			{ 
				int c = _instanceIndex;
				return c;
			}
			set
			{ 
				_instanceIndex = value;
			}
		}

		public int TypeId
		{
			get
			{ 
				int c = _typeID;
				return c;
			}
			set
			{ 
				_typeID = value;
			}
		}

		public int ConstantBuffer
		{
			get
			{ 
				int c = _constantBuffer;
				return c;
			}
			set
			{ 
				_constantBuffer = value;
			}
		}

		public int BaseConstantBufferOffset
		{
			get
			{ 
				int c = _offset;
				return c;
			}
			set
			{ 
				_offset = value;
			}
		}

		public int BaseTexture
		{
			get
			{ 
				int c = _texture;
				return c;
			}
			set
			{ 
				_texture = value;
			}
		}

		public int BaseSampler
		{
			get
			{ 
				int c = _samplerIndex;
				return c;
			}
			set
			{ 
				_samplerIndex = value;
			}
		}

		public bool Created
		{
			// These attributes ask for the bool to be marshaled as a one-byte value instead of the
			// default four-byte Win32 BOOL.
			[return:MarshalAsAttribute(UnmanagedType.U1)]
			get
			{ 
				bool c = _created;
				return c;
			}
			[param:MarshalAsAttribute(UnmanagedType.U1)]
			set
			{ 
				_created = value;
			}
		}
	}
}
