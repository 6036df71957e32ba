using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;
using Resource11 = ManagedDirectX.Direct3D11.Resource11;

namespace ManagedDirectX.Direct3DX11
{
	// ----------------------
	// Title: ImageLoadInfo
	// ----------------------
	/// <summary>
	/// <para>This structure represents the load information from an image file.</para>
	/// </summary>
	public struct ImageLoadInfo
	{
		int _width;
		int _height;
		int _depth;
		int _firstMipLevel;
		int _mipLevels;
		Resource11.Usage _usage;
		Resource11.BindingFlag _bindFlags;
		Resource11.CPUAccessFlag _cpuAccessFlags;
		Resource11.ResourceMiscFlag _miscFlags;
		DXGI.Format _format;
		FilterFlag _filter;
		FilterFlag _mipFilter;
		/// <summary>
		/// Boxed as a ValueType, so any struct is accepted here and a read returns a boxed copy, or
		/// null when it was never set.
		/// </summary>
		ValueType _sourceInfo;

		/// <summary>
		/// <para>Specifies the width, in pixels, of the file.</para>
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
		/// <para>Specifies the height, in pixels, of the file.</para>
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
		/// <para>Specifies the depth, in pixels, of the file.</para>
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
		/// <para>Specifies the first mipmap level to load.</para>
		/// </summary>
		public int FirstMipLevel
		{
			get
			{ 
				int c = _firstMipLevel;
				return c;
			}
			set
			{ 
				_firstMipLevel = value;
			}
		}

		/// <summary>
		/// <para>Specifies the number of mipmap levels.</para>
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
		/// <para>Value type that represents the Usage that describes how the resource will be used. This is used to create the resource if pDstTexture = NULL. This can be any value of type Resource11.Usage.</para>
		/// </summary>
		public Resource11.Usage Usage
		{
			get
			{ 
				Resource11.Usage c = _usage;
				return c;
			}
			set
			{ 
				_usage = value;
			}
		}

		/// <summary>
		/// <para>Value type that represents the BindingFlag that describes how the resource will be bound to the pipeline. This is used to create the resource if pDstTexture = null.</para>
		/// </summary>
		public Resource11.BindingFlag BindFlags
		{
			get
			{ 
				Resource11.BindingFlag c = _bindFlags;
				return c;
			}
			set
			{ 
				_bindFlags = value;
			}
		}

		/// <summary>
		/// <para>A value type that represents the CpuAccessFlag that specifies how the CPU should access the resource. This is used to create the resource if pDstTexture = NULL.</para>
		/// </summary>
		public Resource11.CPUAccessFlag CpuAccessFlags
		{
			get
			{ 
				Resource11.CPUAccessFlag c = _cpuAccessFlags;
				return c;
			}
			set
			{ 
				_cpuAccessFlags = value;
			}
		}

		/// <summary>
		/// <para>A value type that represents the ResourceMiscFlag that identifies other, less common resource options. This is used to create the resource if pDstTexture = NULL.</para>
		/// </summary>
		public Resource11.ResourceMiscFlag MiscFlags
		{
			get
			{ 
				Resource11.ResourceMiscFlag c = _miscFlags;
				return c;
			}
			set
			{ 
				_miscFlags = value;
			}
		}

		/// <summary>
		/// <para>Specifies filtering to use when the texture is loaded.</para>
		/// </summary>
		public FilterFlag Filter
		{
			get
			{ 
				FilterFlag c = _filter;
				return c;
			}
			set
			{ 
				_filter = value;
			}
		}

		/// <summary>
		/// <para>Specifies filtering to use when the mipmap is generated.</para>
		/// </summary>
		public FilterFlag MipFilter
		{
			get
			{ 
				FilterFlag c = _mipFilter;
				return c;
			}
			set
			{ 
				_mipFilter = value;
			}
		}

		/// <summary>
		/// <para>Information about the source image.</para>
		/// </summary>
		public ValueType SourceInfo
		{
			get
			{ 
				ValueType c = _sourceInfo;
				return c;
			}
			set
			{ 
				_sourceInfo = value;
			}
		}
	}
}
