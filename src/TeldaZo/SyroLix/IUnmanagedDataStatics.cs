/*
 * Copies bytes between two IUnmanagedData stores. The two-argument overloads set the destination's
 * length to the source's and copy everything from offset 0; the five-argument SetDataFromData
 * reorders its arguments into GetDataToData, which does all copying through one pinned buffer of
 * at most 64 KiB.
 */
using System;

using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TeldaZo.SyroLix
{
	public partial class IUnmanagedDataStatics
	{
	
		public static System.Int64 GetDataToData (
								IUnmanagedData src_data,
								IUnmanagedData dst_data
								)
		{
			Int64 src_length;
			Int64 bytes_read;
		
			src_length = src_data.Length;
			// The destination is resized before copying so that offset 0 to src_length fits; the
			// SetLength result is not used.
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

		/// <summary>
		/// Copies length bytes from src_data at src_off to dst_data at dst_off, a block at a time,
		/// and returns the count copied; it stops early where the source holds no more or the
		/// destination takes no more.
		/// </summary>
		public static unsafe System.Int64 GetDataToData (
								IUnmanagedData src_data,
								System.Int64 src_off,
								IUnmanagedData dst_data,
								System.Int64 dst_off,
								System.Int64 length
								)
		{
			// The buffer is min(length, 65536); copying 200,000 bytes reads 65536, 65536, 65536,
			// then 3392, and a length of 0 skips the loop and returns 0.
			byte[] block = new byte[Math.Min (length, 65536)];
			Int64 copied = 0;
			
			fixed ( byte* buff = block ) {
				while ( copied < length ) {
					Int64 bytes_read = src_data.GetData (src_off + copied, buff, Math.Min (length - copied, block.Length));
					// A zero or negative read means the source has nothing more at this offset, so
					// the copy ends with what was done.
					if ( bytes_read <= 0 )
						break;
					Int64 bytes_written = dst_data.SetData (dst_off + copied, buff, bytes_read);
					// Only bytes actually written count, so the next read starts where the
					// destination stopped taking data.
					copied += bytes_written;
					// A short write means the destination takes no more, so the loop stops and
					// copied tells how far it got.
					if ( bytes_written < bytes_read )
						break;
				}
			}
			return copied;
		}
		
		public static System.Int64 SetDataFromData (
									IUnmanagedData dst_data,
									System.Int64 dst_off,
									IUnmanagedData src_data,
									System.Int64 src_off,
									System.Int64 length
									)
		{
			// Same copy with the arguments reordered; the result is GetDataToData's copied count.
			return IUnmanagedDataStatics.GetDataToData (src_data, src_off, dst_data, dst_off, length);
		}
	
								
	}
}
