using System;

namespace ManagedDirectX.Direct3D11
{
	/// <summary>
	/// Plain value type with no checks: nothing is clamped, so depth values outside 0 to 1 or a
	/// negative size are stored as given.
	/// </summary>
	public struct Viewport11
	{
		float _x;
		float _y;
		float _width;
		float _height;
		float _minDepth;
		float _maxDepth;

		/// <summary>
		/// Create a new instance of the <see cref="Viewport11" /> struct.
		/// <param name="topLeftX">x position of the top left of the screen space area Direct3D should render into (in pixels).</param>
		/// <param name="topLeftY">y position of the top left of the screen space area Direct3D should render into (in pixels).</param>
		/// <param name="width">width of the screen space area Direct3D should render into (in pixels).</param>
		/// <param name="height">height of the screen space area Direct3D should render into (in pixels).</param>
		/// <param name="minDepth">minimum depth of the clip volume (0 to 1).</param>
		/// <param name="maxDepth">maximum depth of the clip volume (0 to 1).</param>
		/// </summary>
		public Viewport11( float topLeftX, float topLeftY, float width, float height, float minDepth, float maxDepth ) : this()
		{
			// The fields start zeroed (this()), then each value goes through its property setter,
			// which only stores the field.
			TopLeftX = topLeftX;
			TopLeftY = topLeftY;
			Width = width;
			Height = height;
			MinDepth = minDepth;
			MaxDepth = maxDepth;
		}
		/// <summary>
		/// Gets or sets the x position of the top left of the screen space area Direct3D should render into (in pixels).
		/// </summary>
		public float TopLeftX
		{
			get
			{ 
				// Returns a copy; because this is a struct, setting TopLeftX on a copy taken from
				// another object does not change that object.
				float c = _x;
				return c;
			}
			set
			{ 
				_x = value;
			}
		}
		/// <summary>
		/// Gets or sets the y position of the top left of the screen space area Direct3D should render into (in pixels).
		/// </summary>
		public float TopLeftY
		{
			get
			{ 
				float c = _y;
				return c;
			}
			set
			{ 
				_y = value;
			}
		}
		/// <summary>
		/// Gets or sets the <see cref="System.Single" /> width of the screen space area Direct3D should render into (in pixels).
		/// </summary>
		public float Width
		{
			get
			{ 
				float c = _width;
				return c;
			}
			set
			{ 
				_width = value;
			}
		}
		/// <summary>
		/// Gets or sets the <see cref="System.Single" /> height of the screen space area Direct3D should render into (in pixels).
		/// </summary>
		public float Height
		{
			get
			{ 
				float c = _height;
				return c;
			}
			set
			{ 
				_height = value;
			}
		}
		/// <summary>
		/// Gets or sets the minimum depth of the clip volume (0 to 1).
		/// </summary>
		public float MinDepth
		{
			get
			{ 
				float c = _minDepth;
				return c;
			}
			set
			{ 
				_minDepth = value;
			}
		}
		/// <summary>
		/// Gets or sets the maximum depth of the clip volume (0 to 1).
		/// </summary>
		public float MaxDepth
		{
			get
			{ 
				float c = _maxDepth;
				return c;
			}
			set
			{ 
				_maxDepth = value;
			}
		}
	}
}
