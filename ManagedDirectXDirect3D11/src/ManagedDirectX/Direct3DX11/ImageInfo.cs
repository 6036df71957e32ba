using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;
using Resource11 = ManagedDirectX.Direct3D11.Resource11;

namespace ManagedDirectX.Direct3DX11
{
	// ----------------------
	// Title: ImageInfo
	// ----------------------
	/// <summary>
	/// <para>This structure represents the format, width, height, depth, and other basic surface information.</para>
	/// </summary>
	public struct ImageInfo
	{
		int _width;
		int _height;
		int _depth;
		int _arraySize;
		int _mipLevels;
		/// <summary>
		/// Raw int flags with no enum type, so any value is accepted.
		/// </summary>
		int _miscFlags;
		DXGI.Format _format;
		Resource11.ResourceDimension _resourceDimension;
		ImageFileFormat _imageFileFormat;

		/// <summary>
		/// <para>Specifies the width of the image.</para>
		/// </summary>
		public int Width
		{
			get
			{ 
				int c = _width;
				return c;
			}
			set
			{ 
				_width = value;
			}
		}

		/// <summary>
		/// <para>Specifies the height of the image.</para>
		/// </summary>
		public int Height
		{
			get
			{ 
				int c = _height;
				return c;
			}
			set
			{ 
				_height = value;
			}
		}

		/// <summary>
		/// <para>Specifies the depth of the image.</para>
		/// </summary>
		public int Depth
		{
			get
			{ 
				int c = _depth;
				return c;
			}
			set
			{ 
				_depth = value;
			}
		}

		/// <summary>
		/// <para>Specifies the array size of the image.</para>
		/// </summary>
		public int ArraySize
		{
			get
			{ 
				int c = _arraySize;
				return c;
			}
			set
			{ 
				_arraySize = value;
			}
		}

		/// <summary>
		/// <para>Specifies the number of mipmap levels of the image.</para>
		/// </summary>
		public int MipLevels
		{
			get
			{ 
				int c = _mipLevels;
				return c;
			}
			set
			{ 
				_mipLevels = value;
			}
		}

		/// <summary>
		/// <para>Specifies the miscellaneous flags of the image.</para>
		/// </summary>
		public int MiscFlags
		{
			get
			{ 
				int c = _miscFlags;
				return c;
			}
			set
			{ 
				_miscFlags = value;
			}
		}

		/// <summary>
		/// <para>Specifies the format of the image.</para>
		/// </summary>
		public DXGI.Format Format
		{
			get
			{ 
				DXGI.Format c = _format;
				return c;
			}
			set
			{ 
				_format = value;
			}
		}

		/// <summary>
		/// <para>Specifies the resource dimension of the image.</para>
		/// </summary>
		public Resource11.ResourceDimension ResourceDimension
		{
			get
			{ 
				Resource11.ResourceDimension c = _resourceDimension;
				return c;
			}
			set
			{ 
				_resourceDimension = value;
			}
		}

		/// <summary>
		/// <para>Specifies the file format of the image.</para>
		/// </summary>
		public ImageFileFormat ImageFileFormat
		{
			get
			{ 
				ImageFileFormat c = _imageFileFormat;
				return c;
			}
			set
			{ 
				_imageFileFormat = value;
			}
		}
	}
}
