/*
 * Adapts an IUnmanagedData to System.IO.Stream: Read, Write and SetLength go straight to GetData,
 * SetData and SetLength at a position the stream keeps itself. Close sets the data reference to
 * null, after which every member except Flush and Close throws ObjectDisposedException, and it
 * disposes the data only when the constructor was told to. CanSeek is always true.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;


namespace TeldaZo.SyroLix {
	public sealed partial class IUnmanagedDataStream : Stream {
		/// <summary>
		/// Null only after Close; each member checks it to tell a closed stream.
		/// </summary>
		IUnmanagedData	m_Data;
		Int64			m_Position;
		/// <summary>
		/// Set by the constructor and cleared by Close after it has read it, so disposal happens at
		/// most once.
		/// </summary>
		bool			m_DisposeData;
		
		
		public IUnmanagedDataStream (
								IUnmanagedData data,
								[MarshalAs(UnmanagedType.U1)] bool dispose_data
								) {
			this.m_Data = data;
			this.m_Position = 0;
			this.m_DisposeData = dispose_data;
			
			// Null must be rejected here, since null later marks a closed stream.
			if (this.m_Data == null) {
				throw new System.ArgumentNullException("IUnmanagedDataStream");
			}
		}
		
		public override
		bool
		CanRead {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				if ( this.m_Data == null )
					throw new System.ObjectDisposedException ("IUnmanagedDataStream");
				
				return this.m_Data.CanGetData;
			}
		}
		public override
		bool
		CanWrite {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
			if ( this.m_Data == null )
					throw new System.ObjectDisposedException ("IUnmanagedDataStream");
				
				return this.m_Data.CanSetData;
			}
		}
		public override
		bool
		CanSeek {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
			if ( this.m_Data == null )
					throw new System.ObjectDisposedException ("IUnmanagedDataStream");
				
				return true;
			}
		}

		public override
		Int64
		Length {
			get {
				if ( this.m_Data == null )
					throw new System.ObjectDisposedException ("IUnmanagedDataStream");
					
				return this.m_Data.Length;
			}
		}
		
		public override
		Int64
		Position {
			get {
				if ( this.m_Data == null )
					throw new System.ObjectDisposedException ("IUnmanagedDataStream");
				
				return this.m_Position;
			}
			set {
				if ( this.m_Data == null )
					throw new System.ObjectDisposedException ("IUnmanagedDataStream");
				
				// Any value is stored, including negatives or positions past Length; Read and
				// Write pass it to the data as given.
				this.m_Position = value;
			}
		}
				
		public override
		void
		Close ()
		{
			IUnmanagedData src_data = null;
			bool dispose = false;
			
			try {
				// Fields are swapped out under a lock on this, so of two concurrent Close calls
				// only one gets the data and can dispose it.
				System.Threading.Monitor.Enter (this);
				
				src_data = this.m_Data;
				dispose = this.m_DisposeData;
				
				this.m_Data = null;
				this.m_DisposeData = false;
				this.m_Position = 0;
			}
			finally {
				System.Threading.Monitor.Exit (this);
			}
			
			// Disposal runs outside the lock and only when dispose_data was true; the as cast
			// skips data that is not IDisposable.
			if ( src_data != null && dispose == true ) {
				IDisposable disp_data = src_data as IDisposable;
				if ( disp_data != null )
					disp_data.Dispose ();
			}
		}
		
		/// <summary>
		/// Nothing is buffered here, so Flush does nothing and does not check for a closed stream.
		/// </summary>
		public override
		void
		Flush ()
		{
		}

		public override
		Int64
		Seek (
				System.Int64 offset,
				SeekOrigin origin
				)
		{
			if ( this.m_Data == null )
				throw new System.ObjectDisposedException ("IUnmanagedDataStream");
				
			// An origin outside the three cases keeps the current position.
			Int64 ret_val = this.m_Position;
		
			switch ( origin ) {
			case SeekOrigin.Begin : {
						ret_val = offset;
					}
				break;
			case SeekOrigin.Current : {
						ret_val = this.m_Position + offset;
					}
				break;
			case SeekOrigin.End : {
						// Example: Length 100 and offset -10 give position 90.
						ret_val = this.m_Data.Length + offset;
					}
				break;
			}
			
			// The result is stored without a range check, so a negative position is kept as is.
			this.m_Position = ret_val;
			return ret_val;
		}
		
		/// <summary>
		/// Reads from the current position; past the end of the data only what is there is
		/// returned.
		/// </summary>
		public override
		unsafe
		int
		Read (
				byte[] buffer,
				int offset,
				int count
				)
		{
			if ( this.m_Data == null )
				throw new System.ObjectDisposedException ("IUnmanagedDataStream");
			
			Int64 bytes_read = 0;
			// The array is pinned and buff + offset points at the first byte to fill; offset and
			// count go to GetData as given.
			fixed ( byte* buff = buffer ) {
				bytes_read = this.m_Data.GetData (this.m_Position, buff + offset, count);
			}
			
			// The position moves only by what GetData returned, so a short read near the end
			// advances less than count.
			this.m_Position += bytes_read;
			return (int)bytes_read;
		}
		
		public override
		unsafe
		void
		Write (
				byte[] buffer,
				int offset,
				int count
				)
		{
			if ( this.m_Data == null )
				throw new System.ObjectDisposedException ("IUnmanagedDataStream");
			
			fixed ( byte* buff = buffer ) {
				// The position advances by what SetData reports written, which may be less than
				// count; a short write raises no exception.
				this.m_Position += this.m_Data.SetData (this.m_Position, buff + offset, count);
			}
		}
		
		public override
		void
		SetLength (
					System.Int64 length
					)
		{
			if ( this.m_Data == null )
				throw new System.ObjectDisposedException ("IUnmanagedDataStream");
				
			// Position is left unchanged even when the new length is shorter than it.
			this.m_Data.SetLength (length);
		}
		
	
	}

}
