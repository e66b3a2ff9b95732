/*
 * Wraps a native reference-counted formatted text layout in a disposable managed object. The
 * private constructor reads the raw pointer from the smart-pointer argument, throws on zero, and
 * adds a reference before keeping it. Dispose releases that reference, destroying and freeing the
 * native layout when the count reaches zero. The properties forward to native calls on the stored
 * pointer. A static constructor first builds one shared native module.
 */
using System;
using System.Runtime.InteropServices;

namespace TeldaZo.TextServices
{
	/// <summary>
	/// Formatted text layout object representing the text layout capable of masking, erasing
	/// and masked clipping (rendering text with another brush).
	/// </summary>
	public class LQFormattedTextLayout :
		System.IDisposable
	{
		unsafe private LQFormattedTextLayoutBase* m_Imp;
   
		private class StaticData {
			public unsafe TextServicesModule* m_Module;
			public unsafe StaticData()  {
				this.m_Module = null;
				TextServicesModule* allocated = (TextServicesModule*)(Module.@new(76));
				bool constructed = false;
				TextServicesModule* module;

				// Storage is allocated first and the module is constructed in it; if construction
				// throws, the finally block frees the storage.
				try {
					if (allocated != null)  {
						module = Module.ConstructTextServicesModule(allocated);
					}
					else {
						module = null;
					}
					constructed = true;
				} finally {
					if ((!constructed)) {
						Module.delete((void*)allocated);
					}
				}

				this.m_Module = module;
			}
		}
		unsafe private LQFormattedTextLayout(boost.FormattedTextLayoutPtr*  imp)  {
			{
				unsafe {
					this.m_Imp = null;
					uint rawImp = (uint)(*(int*)imp);
					if ((rawImp == 0))  {
						throw new System.ApplicationException("Invalide argument - null pointer.");
					}

					// The reference added here is the one Dispose later releases.
					Module.ref_count_add_ref((dralaro.synchronized_ref_count*)rawImp, 0);
					this.m_Imp = (LQFormattedTextLayoutBase*)(*(int*)imp);
				}
			}
		}

		unsafe public  bool IsBackgroundTransparent { [param: MarshalAs(UnmanagedType.U1)] set { Module.SetBackgroundTransparent(m_Imp, value); } }
		unsafe public int NumChars { get { return (int) Module.GetNumChars(m_Imp); } }
		public virtual void Dispose()  {
			System.GC.SuppressFinalize((object) this);
			Dispose(true);
		}
		unsafe private void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)  {
			if ((this.m_Imp != null))  {
				LQFormattedTextLayoutBase* imp = this.m_Imp;

				if ((imp != null)  && (Module.ref_count_release((dralaro.synchronized_ref_count*)imp) == 0))  {
					Module.DestroyFormattedTextLayout(imp);
					Module.delete((void*)imp);
				}
			}

			// Clearing the pointer makes repeated Dispose calls do nothing.
			this.m_Imp = null;
		}
   
		unsafe private static StaticData g_StaticData;

		// Static constructor
		unsafe static LQFormattedTextLayout() {
			unsafe {
				unsafe {
					g_StaticData = new StaticData();
				}
			}
		} // Static constructor
	}
}
