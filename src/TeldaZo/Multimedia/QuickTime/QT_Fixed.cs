/*
 * The constructor and the Value property store and return the raw int in v as is, with no
 * conversion.
 */
using System.Runtime.InteropServices;

namespace TeldaZo.Multimedia.QuickTime {
	public partial class QT {
		public partial struct Fixed
		{
			public Fixed (int value)
			{
				v = value;
			}

			public int Value {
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
