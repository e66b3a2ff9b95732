/*
 * Spatial settings in sequential layout for native interop: codec type, codec, depth and spatial
 * quality, in that order.
 */
using System;
using System.Runtime.InteropServices;
namespace TeldaZo.Multimedia.QuickTime {

	public partial class QT {
		[StructLayout (LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct SCSpatialSettings
		{
			public CodecType codecType;
			public int codec;
			public int depth;
			public UInt32 spatialQuality;
		}
	}
}
