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
					Module.ref_count_add_ref((dralaro.synchronized_ref_count*)rawImp, 0);
					this.m_Imp = (RichTextGraphicsPathList*)(*(int*)imp);
				}
			}
		}

		unsafe public override System.Drawing.SizeF CalcCanonicalSize(System.Drawing.Graphics graphics)  {
			return Module.CalcCanonicalSize(this.m_Imp, graphics);
		}

		unsafe public override System.Drawing.RectangleF CalcSupportRect(System.Drawing.Graphics graphics, System.Drawing.PointF[] points)  {
			return Module.CalcSupportRect(this.m_Imp, graphics, points);
		}

		unsafe public override void RenderDrawable(System.Drawing.Graphics graphics, System.Drawing.PointF[] points, System.Drawing.Imaging.ColorMatrix cm)  {
			Module.RenderDrawable(this.m_Imp, graphics, points, cm);
		}

		// A clone holds its own reference on the same path list.
		unsafe public override object Clone()  {
			RichTextGraphicsPathList* imp = this.m_Imp;
			return new LQFormattedTextLayoutDrawable((boost.GraphicsPathListPtr*)&imp);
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
				if ((imp != null)  && (Module.ref_count_release((dralaro.synchronized_ref_count*)imp) == 0))  {
					Module.DestroyGraphicsPathList(imp);
					Module.delete((void*)imp);
				}
			}

			// Cleared so a second Dispose call releases nothing more.
			this.m_Imp = null;
		}
	}
}
