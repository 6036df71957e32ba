using System;

namespace ManagedDirectX
{
	/// <summary>
	/// This interface is the common base for 
	/// all managed objects that wrap COM objects.
	/// </summary>
	public interface IBaseInterface
	{
		/// <summary>
		/// Returns the native COM pointer this managed object wraps.
		/// </summary>
		IntPtr GetInternalPointer();
	}
}
