/*
 * Holds only an unmanaged DataRate pointer, so reading through it requires unsafe code.
 */
using System.Runtime.InteropServices;

namespace TeldaZo.Multimedia.QuickTime {
	public partial class QT {
		[StructLayout (LayoutKind.Sequential)]
		public struct SCDataRateSettings
		{
			public unsafe DataRate* dataRate;
		}
	}
}
