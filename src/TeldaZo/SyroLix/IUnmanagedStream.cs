/*
 * Defines an abstract stream over native memory: capability flags, a length, a read-only Position
 * changed only through Seek, and Read and Write that take a raw byte pointer with a 32-bit length
 * and return an Int32 count. Unlike IUnmanagedData it works from a current position rather than
 * explicit offsets.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.CSharp;
using Microsoft.VisualC;
using Microsoft.Win32;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TeldaZo.SyroLix
{
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public abstract class IUnmanagedStream
	{
	
		public abstract System.Boolean CanRead
		{
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
			get;
		}
		public abstract System.Boolean CanWrite
		{
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
			get;
		}
		public abstract System.Boolean CanSeek
		{
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
			get;
		}

		public abstract System.Int64 Length
		{
			get;
		}
		
		public abstract void SetLength( System.Int64 len );
		
		public abstract System.Int64 Position
		{
			get;
		}
		
		public abstract void Seek( System.Int64 offset, System.IO.SeekOrigin seek_origin );
		
		public unsafe abstract Int32 Read (System.Byte* buffer, System.Int32 length);
		
		public unsafe abstract Int32 Write (System.Byte* buffer, System.Int32 length);
        	
	}
}
