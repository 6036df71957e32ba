// Stand-in for the native DXGI runtime (see the README): the interface types that the wrapper
// names, and a swap chain whose back buffer is a memory texture that Present draws into the output
// window with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public enum DXGI_FORMAT : int
{
	DXGI_FORMAT_UNKNOWN = 0,
	DXGI_FORMAT_R8G8B8A8_UNORM = 28,
	DXGI_FORMAT_B8G8R8A8_UNORM = 87,
}

[StructLayout(LayoutKind.Sequential)]
public struct DXGI_RATIONAL
{
	public uint Numerator;
	public uint Denominator;
}

[StructLayout(LayoutKind.Sequential)]
public struct DXGI_MODE_DESC
{
	public uint Width;
	public uint Height;
	public DXGI_RATIONAL RefreshRate;
	public DXGI_FORMAT Format;
	public int ScanlineOrdering;
	public int Scaling;
}

[StructLayout(LayoutKind.Sequential)]
public struct DXGI_SAMPLE_DESC
{
	public uint Count;
	public uint Quality;
}

[StructLayout(LayoutKind.Sequential)]
public struct DXGI_SWAP_CHAIN_DESC
{
	public DXGI_MODE_DESC BufferDesc;
	public DXGI_SAMPLE_DESC SampleDesc;
	public uint BufferUsage;
	public uint BufferCount;
	public IntPtr OutputWindow;
	public int Windowed;
	public int SwapEffect;
	public uint Flags;
}

public struct IDXGIObject { IntPtr handle; }
public struct IDXGIDeviceSubObject { IntPtr handle; }
public struct IDXGIAdapter { IntPtr handle; }
public struct IDXGIAdapter1 { IntPtr handle; }
public struct IDXGIDevice { IntPtr handle; }
public struct IDXGIDevice1 { IntPtr handle; }
public struct IDXGIFactory { IntPtr handle; }
public struct IDXGIFactory1 { IntPtr handle; }
public struct IDXGIKeyedMutex { IntPtr handle; }
public struct IDXGIOutput { IntPtr handle; }
public struct IDXGIResource { IntPtr handle; }
public struct IDXGISurface { IntPtr handle; }
public struct IDXGISurface1 { IntPtr handle; }
public struct ID3DXMatrixStack { IntPtr handle; }

public unsafe struct IDXGISwapChain
{
	IntPtr handle;

	SwapChainObject Object { get { return ComObject.Of<SwapChainObject>(handle); } }

	public int Present(uint syncInterval, uint flags)
	{
		return Object.Present();
	}

	public int ResizeBuffers(uint bufferCount, uint width, uint height, DXGI_FORMAT newFormat, uint swapChainFlags)
	{
		return Object.ResizeBuffers(bufferCount, width, height, newFormat, swapChainFlags);
	}

	/// <summary>Hands out a new reference to back buffer number buffer; riid is not looked at.</summary>
	public int GetBuffer(uint buffer, GUID* riid, void** surface)
	{
		if (surface == null)
			return HResult.E_POINTER;
		if (buffer >= Object.Description.BufferCount)
			return HResult.DXGI_ERROR_INVALID_CALL;
		*surface = Object.BackBuffer.AddRefAs<IUnknown>();
		return HResult.S_OK;
	}

	public int GetDesc(DXGI_SWAP_CHAIN_DESC* description)
	{
		*description = Object.Description;
		return HResult.S_OK;
	}
}

/// <summary>A swap chain: its description and one back buffer texture of the description's size and format.</summary>
public unsafe class SwapChainObject : ComObject
{
	public DXGI_SWAP_CHAIN_DESC Description;
	public TextureObject BackBuffer;
	public int PresentCount;

	public SwapChainObject(DXGI_SWAP_CHAIN_DESC description)
	{
		Description = description;
		BackBuffer = NewBackBuffer();
	}

	TextureObject NewBackBuffer()
	{
		return new TextureObject(2, (int)Description.BufferDesc.Width, (int)Description.BufferDesc.Height, 1, 1, 1, Description.BufferDesc.Format);
	}

	public int ResizeBuffers(uint bufferCount, uint width, uint height, DXGI_FORMAT format, uint flags)
	{
		if (bufferCount != 0)
			Description.BufferCount = bufferCount;
		Description.BufferDesc.Width = width;
		Description.BufferDesc.Height = height;
		if (format != DXGI_FORMAT.DXGI_FORMAT_UNKNOWN)
			Description.BufferDesc.Format = format;
		Description.Flags = flags;
		BackBuffer.Release();
		BackBuffer = NewBackBuffer();
		return HResult.S_OK;
	}

	/// <summary>Draws the back buffer into the output window.</summary>
	public int Present()
	{
		PresentCount++;
		if (Description.OutputWindow == IntPtr.Zero || BackBuffer.Width == 0 || BackBuffer.Height == 0)
			return HResult.S_OK;
		using (Bitmap bitmap = BackBuffer.ToBitmap())
		{
			Control control = Control.FromHandle(Description.OutputWindow);
			if (control != null && !control.IsDisposed)
			{
				using (Graphics graphics = control.CreateGraphics())
					graphics.DrawImageUnscaled(bitmap, 0, 0);
			}
		}
		return HResult.S_OK;
	}

	protected override void OnFinalRelease()
	{
		BackBuffer.Release();
	}
}
