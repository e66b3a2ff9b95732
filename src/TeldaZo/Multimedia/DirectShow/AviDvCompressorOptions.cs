/*
 * Holds DV encoder settings (video standard, DV format and resolution) fixed at construction, and
 * reports the video standard as a short text blurb.
 */
namespace TeldaZo.Multimedia.DirectShow
{
    public class AviDvCompressorOptions : AviCompressorOptions
    {
        /// <summary>
        /// Members carry explicit values rather than 0-based ordinals, so a cast gives those
        /// numbers, e.g. (int)PAL is 2001; changing a value changes every number taken from it.
        /// </summary>
        public enum DVENCODERVIDEOFORMAT
        {
            NTSC = 2000,
            PAL = 2001,
        }

        public enum DVENCODERRESOLUTION
        {
            p720x480 = 2012,
            p360x240 = 2013,
            p180x120 = 2014,
            p88x60 = 2015,        
        }

        public enum DVENCODERFORMAT
        {
            DVSD = 2007,
            DVHD = 2008,
            DVSL = 2009,
        }

        public DVENCODERVIDEOFORMAT m_VideoFormat;
        public DVENCODERFORMAT m_DVFormat;
        public DVENCODERRESOLUTION m_Resolution;
        public byte m_HasDVInfo;

        public AviDvCompressorOptions(DVENCODERVIDEOFORMAT video_format, DVENCODERFORMAT dv_format, DVENCODERRESOLUTION resolution) 
        {
            m_VideoFormat = video_format;
            m_DVFormat = dv_format;
            m_Resolution = resolution;
            // m_HasDVInfo starts at 0, and nothing in this class changes it afterwards.
            m_HasDVInfo = 0;
        }

        public override string GetCodecVariantBlurb() 
        {
            string ret_string;
            // Any value other than PAL, including an undefined cast such as
            // (DVENCODERVIDEOFORMAT)1999, falls through to "NTSC".
            if (m_VideoFormat == DVENCODERVIDEOFORMAT.PAL) 
            {
               ret_string = "PAL";
            }
            else 
            {
               ret_string = "NTSC";
            }

            return ret_string;
        }
    }
}
