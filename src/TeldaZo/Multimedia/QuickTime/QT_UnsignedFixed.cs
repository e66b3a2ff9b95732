/*
 * The constructor and the Value property store and return the raw uint in v unchanged, with no
 * conversion.
 */
using System.Runtime.InteropServices;
namespace TeldaZo.Multimedia.QuickTime {
	public partial class QT {
		public partial struct UnsignedFixed
		{
			public UnsignedFixed (uint value)
			{
				v = value;
			}

			public uint Value {
				get {
					return v;
				}
				set {
					v = value;
				}
			}
		}
	}
}
