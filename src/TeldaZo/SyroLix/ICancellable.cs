/*
 * Declares a cancel flag that can be read and set, marshalled as one byte.
 */
using System.Runtime.InteropServices;

namespace TeldaZo.SyroLix {
	public interface ICancellable
	{
		bool
		IsCancelled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}
	}

}
