using System.Runtime.InteropServices;
namespace TeldaZo.Multimedia.QuickTime {
	public partial class QT {
		[StructLayout (LayoutKind.Sequential)]
		public struct UnsignedFixed
		{
			uint _value;

			/// <summary>
			/// Stores the raw 32-bit pattern as given; no scaling or conversion is applied.
			/// </summary>
			public UnsignedFixed (uint value)
			{
				_value = value;
			}

			public uint Value {
				get {
					return _value;
				}
				set {
					_value = value;
				}
			}
		}
	}
}
