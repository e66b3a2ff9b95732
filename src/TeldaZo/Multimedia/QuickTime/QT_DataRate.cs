/*
 * Data-rate settings in sequential layout, so the field order matches what native code reads.
 */
using System.Runtime.InteropServices;

namespace TeldaZo.Multimedia.QuickTime {
	public partial class QT {
		[StructLayout (LayoutKind.Sequential)]
		public struct DataRate
		{
			public int dataRate;
			public double frameDuration;
			public int settingsDuration;
		}
	}
}
