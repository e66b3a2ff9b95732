using System;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TeldaZo.SyroLix
{
	public partial class IUnmanagedDataStatics
	{
	
		/// <summary>
		/// Resizes dst_data to the full length of src_data, then copies everything from offset 0. A
		/// 500-byte source leaves a 500-byte destination.
		/// </summary>
		public static System.Int64 GetDataToData (
								IUnmanagedData src_data,
								IUnmanagedData dst_data
								)
		{
			Int64 src_length;
			Int64 bytes_read;
		
			src_length = src_data.Length;
			// Resizing comes first so the whole-range copy below fits in the destination.
			dst_data.SetLength (src_length);
			bytes_read = IUnmanagedDataStatics.GetDataToData (
													src_data,
													0,
													dst_data,
													0,
													src_length
													);
			return bytes_read;
		}
		
		/// <summary>
		/// Mirror of GetDataToData that drives the copy from the destination side; it sizes
		/// dst_data to the source the same way.
		/// </summary>
		public static System.Int64 SetDataFromData (
									IUnmanagedData dst_data,
									IUnmanagedData src_data
									)
		{
			Int64 src_length;
			Int64 bytes_written;
		
			src_length = src_data.Length;
			dst_data.SetLength (src_length);
			bytes_written = IUnmanagedDataStatics.SetDataFromData (
													dst_data,
													0,
													src_data,
													0,
													src_length
													);
			return bytes_written;
		}
	
								
	}
}
