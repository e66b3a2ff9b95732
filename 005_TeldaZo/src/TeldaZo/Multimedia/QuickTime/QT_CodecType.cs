using System.Runtime.InteropServices;

using Microsoft.VisualC;

namespace TeldaZo.Multimedia.QuickTime {
	public partial class QT {
		/// <summary>
		/// Wraps one int so the type is distinct from plain integers while still taking four bytes.
		/// </summary>
		[StructLayout (LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct CodecType
		{
			[MiscellaneousBitsAttribute (1)]
			public int value;
		}
	}
}
