namespace dralaro.NET.System.Drawing
{
    using global::System.Drawing.Imaging;

    using TeldaZo.SyroLix;
    using TeldaZo.Multimedia.Exceptions;

    class DrawingUtils
    {
        /// <summary>
        /// Maps a GDI+ pixel format to a native type code and asks img_mgr for its descriptor.
        /// </summary>
        public static unsafe numeric_data_descriptor * GetDataTypeDescriptorForPixelFormat(boost.fk * img_mgr, PixelFormat pixel_format) 
        {
            // Unlisted formats keep code 0 and are still passed to dxo.
            int data_type = 0;
            switch (pixel_format) 
            {
               case PixelFormat.Format8bppIndexed:
                  data_type = 1;
                  break;
               case PixelFormat.Format24bppRgb:
                  data_type = 21;
                  break;
               case PixelFormat.Format32bppPArgb:
                  data_type = 33;
                  break;
               case PixelFormat.Format32bppArgb:
                  data_type = 23;
                  break;
               default:
                  break;
            }

            numeric_data_descriptor* ndt_ptr;
            // img_mgr must be non-null; it is dereferenced without a check.
            ndt_ptr = img_mgr[0].dxo(data_type);
            
            
            return ndt_ptr;
        }
        
        
    }
}
