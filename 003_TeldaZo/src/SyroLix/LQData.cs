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
		
		
	
		unsafe dralaro.I_DataBuffer*	m_data;
		
		public virtual
		void
		Dispose ()
		{
			// Forwards to Dispose(bool) with true, the explicit-dispose path.
			Dispose (true);
		}
	
		public
		unsafe
		dralaro.I_DataBuffer*
		GetRawDataBufferPtr()
		{
			return m_data;
		}
		
		public virtual
		unsafe
		object
		Clone ()
		{
			// The clone is built on the same native buffer pointer as this instance.
			return new LQData(m_data);
		}
		
	}

}
