// Stand-in for the native DirectX runtime (see the README): no DirectX and no GPU exist here.
// This file holds the stand-in's object model. Every COM object is a managed ComObject; its
// interface pointers all point at one native block that holds a GCHandle to that object, so the
// wrapper's casts between interface pointers hold. AddRef/Release count references and the last
// Release frees the object.
using System;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>The managed object behind every interface pointer of one stand-in COM object.</summary>
public unsafe class ComObject
{
	int references = 1;
	IntPtr native;

	public ComObject()
	{
		native = Marshal.AllocHGlobal(IntPtr.Size);
		*(IntPtr*)native = GCHandle.ToIntPtr(GCHandle.Alloc(this));
	}

	/// <summary>True once the last reference has been released.</summary>
	public bool Freed { get { return native == IntPtr.Zero; } }

	public int References { get { return references; } }

	public uint AddRef()
	{
		return (uint)Interlocked.Increment(ref references);
	}

	public uint Release()
	{
		int count = Interlocked.Decrement(ref references);
		if (count == 0)
		{
			OnFinalRelease();
			GCHandle.FromIntPtr(*(IntPtr*)native).Free();
			Marshal.FreeHGlobal(native);
			native = IntPtr.Zero;
		}
		return (uint)count;
	}

	/// <summary>Frees what the object owns when its last reference goes.</summary>
	protected virtual void OnFinalRelease()
	{
	}

	/// <summary>An interface pointer of this object.</summary>
	public T* As<T>() where T : unmanaged
	{
		return (T*)native;
	}

	/// <summary>Hands out a new reference through an out pointer, as a native Get... or Create... call does.</summary>
	public T* AddRefAs<T>() where T : unmanaged
	{
		AddRef();
		return (T*)native;
	}

	/// <summary>The object behind an interface pointer; null for a null pointer.</summary>
	public static T From<T>(void* pointer) where T : ComObject
	{
		if (pointer == null)
			return null;
		return (T)GCHandle.FromIntPtr(*(IntPtr*)pointer).Target;
	}

	internal static T Of<T>(IntPtr handle) where T : ComObject
	{
		return (T)GCHandle.FromIntPtr(handle).Target;
	}
}

/// <summary>The result codes that the stand-in returns.</summary>
public static class HResult
{
	public const int S_OK = 0;
	public const int S_FALSE = 1;
	public const int E_NOTIMPL = unchecked((int)0x80004001);
	public const int E_NOINTERFACE = unchecked((int)0x80004002);
	public const int E_POINTER = unchecked((int)0x80004003);
	public const int E_FAIL = unchecked((int)0x80004005);
	public const int E_OUTOFMEMORY = unchecked((int)0x8007000E);
	public const int E_INVALIDARG = unchecked((int)0x80070057);
	public const int DXGI_ERROR_INVALID_CALL = unchecked((int)0x887A0001);
	public const int DXGI_ERROR_NOT_FOUND = unchecked((int)0x887A0002);
	public const int DXGI_ERROR_UNSUPPORTED = unchecked((int)0x887A0004);
	public const int D3D11_ERROR_FILE_NOT_FOUND = unchecked((int)0x887C0002);
	public const int D3DERR_INVALIDCALL = unchecked((int)0x8876086C);
	public const int STRUNCATE = 80;
	public const int EINVAL = 22;
	public const int ERANGE = 34;
}

[StructLayout(LayoutKind.Sequential)]
public struct GUID
{
	public uint Data1;
	public ushort Data2;
	public ushort Data3;
	public ulong Data4;
}

/// <summary>IUnknown: reference counting, shared by every interface of an object.</summary>
public unsafe struct IUnknown
{
	IntPtr handle;

	public uint AddRef()
	{
		return ComObject.Of<ComObject>(handle).AddRef();
	}

	public uint Release()
	{
		return ComObject.Of<ComObject>(handle).Release();
	}
}
