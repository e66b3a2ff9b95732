/*
 * Defines an abstract byte store addressed by 64-bit offsets: capability flags, a length that
 * SetLength may change, and GetData and SetData, which copy between the store and a raw byte
 * pointer and return a byte count. GetDataAsArray is the one concrete member and is built only on
 * Length and GetData.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.CSharp;
using Microsoft.VisualC;
using Microsoft.Win32;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TeldaZo.SyroLix
{
	[Microsoft.VisualC.MiscellaneousBits(1)]
	public abstract class IUnmanagedData
	{
	
		public abstract System.Boolean CanGetData
		{
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
			get;
		}
		public abstract System.Boolean CanSetData
		{
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
			get;
		}
		public abstract System.Boolean CanResizeData
		{
			[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
			get;
		}

		public abstract System.Int64 Length
		{
			get;
		}
		
		public abstract System.Int64 SetLength (System.Int64 len);
		
		public unsafe abstract System.Int64 GetData (
											System.Int64 src_off, 
											System.Byte* dst_buff, 
											System.Int64 length
											);
		
		public unsafe abstract System.Int64 SetData (
											System.Int64 dst_off, 
											System.Byte* src_buff, 
											System.Int64 length
											);

		/// <summary>
		/// Copies the whole data into a new managed array.
		/// </summary>
		public unsafe System.Byte[] GetDataAsArray ()
		{
			System.Byte[] array = new System.Byte[this.Length];
			// The array is pinned so its address can be handed to GetData as a raw pointer; bytes
			// that GetData does not fill stay zero, and a Length of 0 gives an empty array.
			fixed (System.Byte* buff = array) {
				this.GetData (0, buff, array.Length);
			}
			return array;
		}
											
	}

}
