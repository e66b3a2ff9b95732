using System;
using System.Runtime.InteropServices;

namespace TeldaZo.TextServices
{
	/// <summary>
	/// <see cref="LQFormattedTextLayout"/> can be transformed to a drawable (that is, a graphics path list)
	/// having this type.
	/// Note that text layout can also be masked and erased by such a drawable.
	/// </summary>
	internal class LQFormattedTextLayoutDrawable :
		GraphicsDrawable
	{
		unsafe private RichTextGraphicsPathList* m_Imp = null;
   

		unsafe public LQFormattedTextLayoutDrawable(boost.GraphicsPathListPtr*  imp) {
			{
				unsafe {
					this.m_Imp = null;
					uint rawImp = (uint)(*(int*)imp);
					if ((rawImp == 0))  {
						throw new System.ApplicationException("Invalide argument - null pointer.");
					}

					// Adds this wrapper's own reference before storing the pointer; Dispose
					// releases it.
					Module.AddReference(rawImp, (uint) 0);
					this.m_Imp = (RichTextGraphicsPathList*)(*(int*)imp);
				}
			}
		}

		public override void Dispose()  {
			System.GC.SuppressFinalize((object) this);
			Dispose(true);
		}
		unsafe public void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)  {
			if ((this.m_Imp != null))  {
				RichTextGraphicsPathList* imp = this.m_Imp;

				// The path list is destroyed and freed only when this release leaves no other
				// holder.
				if ((imp != null)  && (Module.ReleaseReference(imp) == 0))  {
					Module.DestroyGraphicsPathList(imp);
					Module.delete((void*)imp);
				}
			}

			// Cleared so a second Dispose call releases nothing more.
			this.m_Imp = null;
		}
	}
}
