/*
 * Temporal settings in sequential layout for native interop; the frame rate is held as an
 * UnsignedFixed between quality and key frame rate.
 */
using System;
using System.Runtime.InteropServices;

namespace TeldaZo.Multimedia.QuickTime {

	public partial class QT {
		[StructLayout (LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct SCTemporalSettings
		{
			public UInt32 temporalQuality;
			public UnsignedFixed frameRate;
			public int keyFrameRate;
		}
	}
}
