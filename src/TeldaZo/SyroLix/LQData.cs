/*
 * Implements IUnmanagedData over a reference-counted native I_DataBuffer, passing each member
 * straight to a Module call on the held pointer. Each instance adds one reference when built and
 * drops it in Dispose, and Clone builds another instance on the same buffer, so clones share data
 * rather than copying it. The byte-array constructor wraps either the caller's array or a clone of
 * it, depending on OwnerStyle.
 */
using System;

using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TeldaZo.SyroLix
{
	public partial class LQData : IUnmanagedData,
							System.ICloneable,
							IDisposable
	{
	
		public enum OwnerStyle										: int
		{
		Reference														= 0,
		Copy															= 1,
		};
		
		
	
		/// <summary>
		/// Null after Dispose or when built from null; the data members pass it to Module as it
		/// stands.
		/// </summary>
		unsafe dralaro.I_DataBuffer*	m_data;
		
		public virtual
		void
		Dispose ()
		{
			Dispose (true);
		}
	
		/// <summary>
		/// Holds one reference on the native buffer; a clone takes another on the same buffer.
		/// </summary>
		public
		unsafe
		LQData (
				dralaro.I_DataBuffer* data
				)
		{
			// A null pointer gets no add_ref, matching Dispose, which releases only a non-null
			// one.
			if ( data != null )
				Module.I_DataBuffer_add_ref (data);
			m_data = data;
		}
		
		/// <summary>
		/// An LQData over a managed byte array: Reference reads and writes the caller's array,
		/// Copy a copy of it.
		/// </summary>
		public
		unsafe
		LQData (
				System.Byte[] data,
				OwnerStyle owner_style
				)
			: this (Module.NewDotNetByteArrayDataBuffer (owner_style == OwnerStyle.Copy ? (System.Byte[])data.Clone () : data))
		{
		}
		
		/// <summary>
		/// Releases this holder's reference once; the last release frees the buffer.
		/// </summary>
		protected
		unsafe
		void
		Dispose (
				bool disposing
				)
		{
			dralaro.I_DataBuffer* data = m_data;
			// Clearing m_data before the release makes a second Dispose do nothing, so each holder
			// releases its reference once.
			m_data = null;
			if ( data != null )
				Module.I_DataBuffer_release (data);
		}
		
		public override
		unsafe
		System.Boolean
		CanGetData {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				// Each Can flag tests one bit of the access mask returned by get_access.
				return (Module.I_DataBuffer_get_access (m_data) & dralaro.I_DataBuffer.can_read) != 0;
			}
		}
		
		public override
		unsafe
		System.Boolean
		CanSetData {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				return (Module.I_DataBuffer_get_access (m_data) & dralaro.I_DataBuffer.can_write) != 0;
			}
		}
		
		public override
		unsafe
		System.Boolean
		CanResizeData {
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get {
				return (Module.I_DataBuffer_get_access (m_data) & dralaro.I_DataBuffer.can_resize) != 0;
			}
		}
		
		public override
		unsafe
		System.Int64
		Length {
			get {
				return (Int64)Module.I_DataBuffer_get_size (m_data);
			}
		}
		
		public override
		unsafe
		System.Int64
		SetLength (
				System.Int64 len
				)
		{
			// Sizes cross to the native side as ulong and come back to Int64 by cast.
			return (Int64)Module.I_DataBuffer_set_size (m_data, (ulong)len);
		}
		
		public override
		unsafe
		System.Int64
		GetData (
				System.Int64 src_off,
				System.Byte* dst_buff,
				System.Int64 length
				)
		{
			// Offset and length are cast to ulong, and the native count read is returned as Int64.
			return (Int64)Module.I_DataBuffer_read (m_data, (ulong)src_off, dst_buff, (ulong)length);
		}
		
		public override
		unsafe
		System.Int64
		SetData (
				System.Int64 dst_off,
				System.Byte* src_buff,
				System.Int64 length
				)
		{
			return (Int64)Module.I_DataBuffer_write (m_data, (ulong)dst_off, src_buff, (ulong)length);
		}
		
		public
		unsafe
		dralaro.I_DataBuffer*
		GetRawDataBufferPtr()
		{
			// Returned without an add_ref, unlike the constructor, so the caller holds no
			// reference of its own.
			return m_data;
		}
		
		public virtual
		unsafe
		object
		Clone ()
		{
			// The new instance add_refs the same buffer, so both must be disposed before the last
			// release frees it.
			return new LQData(m_data);
		}
		
	}

}
