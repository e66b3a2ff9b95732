using System.Drawing.Imaging;

namespace dralaro.NET.System.Drawing
{
    class DrawingUtils
    {
      public unsafe static ImageManager.NumericDataDescriptor* GetDataTypeDescriptorForPixelFormat(ImageManager* img_mgr, PixelFormat pixel_format)
      {
        int data_type = 0;

        // Relies on the numeric order of PixelFormat values, so formats valued above
        // Format32bppPArgb skip this branch.
        if (pixel_format <= PixelFormat.Format32bppPArgb){
          if( pixel_format == PixelFormat.Format32bppPArgb )
            data_type = 33;
          else if (pixel_format == PixelFormat.Format24bppRgb)
            data_type = 21;
          else if (pixel_format == PixelFormat.Format8bppIndexed)
            data_type = 1;
        }
        else if (pixel_format == PixelFormat.Format32bppArgb)
          data_type = 23;
          
        // Any format not matched above leaves data_type at 0, and 0 is still passed to the lookup.
        return img_mgr->GetDataTypeDescriptor(data_type);
      }
    }
}
