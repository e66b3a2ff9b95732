/*
 * Holds two native function pointers and an int value; the constructor nulls both pointers and
 * zeroes the value, so both validity checks start out false.
 */
using System.Runtime.InteropServices;

using Microsoft.VisualC;

namespace TeldaZo.Multimedia.QuickTime {
	public partial class QT {
		[StructLayout (LayoutKind.Sequential)]
		[MiscellaneousBitsAttribute (1)]
		public partial struct MovieDataAndPropertiesProc {
			public unsafe void* getPropertyProc;
			public unsafe void* getDataProc;
			public int refCon;

			public unsafe MovieDataAndPropertiesProc ()
			{
				this.getPropertyProc = null;
				this.getDataProc = null;
				this.refCon = 0;
			}

			/// <summary>
			/// A pointer counts as valid only when it is non-null; nothing checks what it points
			/// to.
			/// </summary>
			public unsafe bool IsGetPropertyProcValid {
				get {
					return (this.getPropertyProc != null);
				}
			}

			public unsafe bool IsGetDataProcValid {
				get {
					return (this.getDataProc != null);
				}
			}

			public QT.OSErr InvokeGetPropertyProc (int trackID, QT.OSType propertyType, ref object propertyValue)
			{
				return QT.OSErr.paramErr;
			}
		}
	}
}
