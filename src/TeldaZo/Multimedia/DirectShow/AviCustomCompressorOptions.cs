/*
 * Keeps a compressor name and an opaque settings blob, obtained at construction as a byte array
 * through GetDataAsArray, and exposes both as read-only properties.
 */
using TeldaZo.SyroLix;

namespace TeldaZo.Multimedia.DirectShow
{
    public class AviCustomCompressorOptions : AviCompressorOptions   
    {
        string m_options_compressor_name;
        byte[] m_options_data;
        public AviCustomCompressorOptions(string options_compressor_name, IUnmanagedData options_data) 
        {
            m_options_compressor_name = options_compressor_name;
            // SettingsData stays null when no options_data is given, so a reader must check for
            // null before using the array.
            m_options_data = null;
            if (null != options_data) 
            {
                m_options_data = options_data.GetDataAsArray();
            }
        }
    
        public string CompressorName
        {
            get{return m_options_compressor_name;}
        }
    
        public byte[] SettingsData
        {
            get {return m_options_data;}
        }

        /// <summary>
        /// Unlike the DV options, this variant has no blurb text and always returns an empty
        /// string.
        /// </summary>
        public override string GetCodecVariantBlurb() 
        {
            return "";
        }
    }
}
