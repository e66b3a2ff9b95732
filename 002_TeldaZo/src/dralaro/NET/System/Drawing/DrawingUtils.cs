namespace dralaro.NET.System.Drawing
{
  using global::System;
  using dralaro;
  using global::System.Drawing.Imaging;
  using global::System.Collections.Generic;
  using global::System.Text;
  using global::System.Diagnostics;

  internal
  class DrawingUtils
  {
    public static unsafe numeric_data_descriptor* GetDataTypeDescriptorForPixelFormat(image_data_manager_ptr* img_mgr, PixelFormat pixel_format)
    {
      // Formats not listed below stay pdUnsupported, and a descriptor is still requested for them.
      int dataType = (int)PixelDataTypeEnum.pdUnsupported;

      if (pixel_format == PixelFormat.Format32bppPArgb)
      {
        dataType = (int)PixelDataTypeEnum.pdU8x4;
      }
      else if (pixel_format == PixelFormat.Format32bppArgb)
      {
        dataType = (int)PixelDataTypeEnum.pdS8x4;
      }
      else if (pixel_format == PixelFormat.Format8bppIndexed)
      {
        dataType = (int)PixelDataTypeEnum.pdU8x1;
      }
      else if (pixel_format == PixelFormat.Format24bppRgb)
      {
        dataType = (int)PixelDataTypeEnum.pdS32x1;
      }

      // The first int stored at img_mgr is passed along with the chosen type.
      return Module.GetDataTypeDescriptor(*(int*)img_mgr, dataType);
    }
  }
}
