using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using dralaro;
using dralaro.NET.System.Drawing;

namespace dralaro.NET.System.Drawing
{
	class DrawingUtils
	{
		#region Image Util Function
		/// <summary>
		/// Maps a GDI+ pixel format to the manager's data type descriptor. Any format not listed
		/// leaves the id at 0, and that 0 is still passed to get_ddsc_of.
		/// </summary>
		public unsafe static numeric_data_descriptor* GetDataTypeDescriptorForPixelFormat(boost.managed_device_memory_manager* img_mgr, PixelFormat pixel_format)
		{
			int channel_type_id = 0;

			switch( pixel_format )
			{
			case PixelFormat.Format8bppIndexed:
				channel_type_id = (int)fundamental_type_id.uint8_type_id;
				break;
			case PixelFormat.Format24bppRgb:
				channel_type_id = (int)fundamental_type_id.bgr8_type_id;
				break;
			case PixelFormat.Format32bppArgb:
				channel_type_id = (int)fundamental_type_id.bgra8_type_id;
				break;
			// Premultiplied alpha gets its own id, so it is never treated as plain BGRA.
			case PixelFormat.Format32bppPArgb:
				channel_type_id = (int)fundamental_type_id.pbgra8_type_id;
				break;
			}

			return img_mgr->get_ddsc_of( channel_type_id );
		}
        #endregion
	}
}
