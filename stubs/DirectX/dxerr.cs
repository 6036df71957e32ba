// Stand-in for the native DirectX error library (see the README): the description of each code
// that the stand-in returns.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static unsafe class dxerr
{
	static readonly Dictionary<int, string> descriptions = new Dictionary<int, string>
	{
		{ HResult.S_OK, "The function completed successfully" },
		{ HResult.S_FALSE, "Call successful, but returned FALSE" },
		{ HResult.E_NOTIMPL, "The function called is not supported at this time" },
		{ HResult.E_NOINTERFACE, "The requested COM interface is not available" },
		{ HResult.E_POINTER, "Invalid pointer" },
		{ HResult.E_FAIL, "An undetermined error occurred" },
		{ HResult.E_OUTOFMEMORY, "Ran out of memory" },
		{ HResult.E_INVALIDARG, "An invalid parameter was passed to the returning function" },
		{ HResult.DXGI_ERROR_INVALID_CALL, "The application has made an erroneous API call that it had enough information to avoid" },
		{ HResult.DXGI_ERROR_NOT_FOUND, "The item requested was not found" },
		{ HResult.DXGI_ERROR_UNSUPPORTED, "The requested functionality is not supported by the device or the driver" },
		{ HResult.D3D11_ERROR_FILE_NOT_FOUND, "The file was not found" },
		{ HResult.D3DERR_INVALIDCALL, "Invalid call" },
	};

	static readonly Dictionary<int, IntPtr> texts = new Dictionary<int, IntPtr>();

	/// <summary>The description of a code as a zero-terminated ANSI string that stays valid; "n/a" for an unknown code.</summary>
	public static sbyte* DXGetErrorDescriptionA(int hr)
	{
		lock (texts)
		{
			IntPtr text;
			if (!texts.TryGetValue(hr, out text))
			{
				string description;
				if (!descriptions.TryGetValue(hr, out description))
					description = "n/a";
				text = Marshal.StringToHGlobalAnsi(description);
				texts.Add(hr, text);
			}
			return (sbyte*)text;
		}
	}
}
