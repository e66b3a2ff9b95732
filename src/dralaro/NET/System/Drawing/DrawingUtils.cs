/*
 * Looks up the native type descriptor for a System.Drawing pixel format by mapping four formats to
 * ImageDataType codes and passing the code to ImagingManager_get_type_desc; any other format is
 * sent as NONE.
 */
using dralaro.Imaging;
using TeldaZo.Imaging.ImageOp;

namespace dralaro.NET.System.Drawing {
	unsafe class
	DrawingUtils
	{
		public static
		unsafe
		numeric_data_descriptor*
		GetDataTypeDescriptorForPixelFormat (
											boost.bc* img_mgr,
											global::System.Drawing.Imaging.PixelFormat pixel_format
											)
		{
			int data_format = 0;
			
			switch ( pixel_format ) {
			// Example: Format32bppPArgb maps to PRGBA_UINT8_1, code 33.
			case global::System.Drawing.Imaging.PixelFormat.Format32bppPArgb :
				data_format = (int)ImageDataType.PRGBA_UINT8_1;
				break;
			case global::System.Drawing.Imaging.PixelFormat.Format24bppRgb :
				data_format = (int)ImageDataType.RGB_UINT8_1;
				break;
			case global::System.Drawing.Imaging.PixelFormat.Format8bppIndexed :
				data_format = (int)ImageDataType.UINT8;
				break;
			case global::System.Drawing.Imaging.PixelFormat.Format32bppArgb :
				data_format = (int)ImageDataType.RGBA_UINT8_1;
				break;
			default :
				data_format = (int)ImageDataType.NONE;
				break;
			}
			
			return Module.ImagingManager_get_type_desc (img_mgr->px, data_format);
		}

	}

}
