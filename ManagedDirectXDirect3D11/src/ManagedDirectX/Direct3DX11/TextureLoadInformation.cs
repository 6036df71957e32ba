/*
 * Holds the settings for one texture-to-texture load as plain fields behind pass-through
 * properties. These are a source and a destination Box, a first mip and first element for each
 * side, shared mip and element counts, and two filters. Nothing checks the values or relates them
 * to each other.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using ManagedDirectX.DXGI;
using ManagedDirectX.Direct3D11;

namespace ManagedDirectX.Direct3DX11
{
	// ----------------------
	// Title: TextureLoadInformation
	// ----------------------
	public struct TextureLoadInformation
	{
		Box _sourceBox;
		Box _destinationBox;
		int _sourceFirstMip;
		int _destinationFirstMip;
		int _numMips;
		int _sourceFirstElement;
		int _destinationFirstElement;
		int _numElements;
		/// <summary>
		/// Filter and MipFilter are plain int rather than FilterFlag, so a FilterFlag value needs
		/// an explicit cast to be stored.
		/// </summary>
		int _filter;
		int _mipFilter;

		public Box SourceBox
		{
			// Box is a struct, so this getter returns a copy, and info.SourceBox.Left = 4 does not
			// compile. To change one edge, read the box into a local, change it, and assign it
			// back.
			get
			{ 
				Box c = _sourceBox;
				return c;
			}
			set
			{ 
				_sourceBox = value;
			}
		}

		public Box DestinationBox
		{
			get
			{ 
				Box c = _destinationBox;
				return c;
			}
			set
			{ 
				_destinationBox = value;
			}
		}

		public int SourceFirstMip
		{
			get
			{ 
				int c = _sourceFirstMip;
				return c;
			}
			set
			{ 
				_sourceFirstMip = value;
			}
		}

		public int DestinationFirstMip
		{
			get
			{ 
				int c = _destinationFirstMip;
				return c;
			}
			set
			{ 
				_destinationFirstMip = value;
			}
		}

		public int NumMips
		{
			get
			{ 
				int c = _numMips;
				return c;
			}
			set
			{ 
				_numMips = value;
			}
		}

		public int SourceFirstElement
		{
			get
			{ 
				int c = _sourceFirstElement;
				return c;
			}
			set
			{ 
				_sourceFirstElement = value;
			}
		}

		public int DestinationFirstElement
		{
			get
			{ 
				int c = _destinationFirstElement;
				return c;
			}
			set
			{ 
				_destinationFirstElement = value;
			}
		}

		public int NumElements
		{
			get
			{ 
				int c = _numElements;
				return c;
			}
			set
			{ 
				_numElements = value;
			}
		}

		public int Filter
		{
			get
			{ 
				int c = _filter;
				return c;
			}
			set
			{ 
				_filter = value;
			}
		}

		public int MipFilter
		{
			get
			{ 
				int c = _mipFilter;
				return c;
			}
			set
			{ 
				_mipFilter = value;
			}
		}
	}
}
