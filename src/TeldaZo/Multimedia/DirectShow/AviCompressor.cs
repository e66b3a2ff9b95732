/*
 * Keeps the compressor name given at construction and defines a bit-flag enum of optional
 * compressor features; nothing shown reads the name back.
 */
using System;

using TeldaZo.Multimedia.Exceptions;
using TeldaZo.Multimedia.Util;

namespace TeldaZo.Multimedia.DirectShow
{
    public class AviCompressor
    {
        private string m_compressor_name;

        public AviCompressor(string compressor_name)
        {
            m_compressor_name = compressor_name;
        }
        
        /// <summary>
        /// Features combine by OR, so HasOptionsDialog | SupportsKeyFrameRate is 0x5, and None (0)
        /// means no feature bit is set.
        /// </summary>
        [Flags]
        public enum FeaturesFlags
        {
            None = 0x0,
            HasOptionsDialog = 0x1,
            SupportsQuality = 0x2,
            SupportsKeyFrameRate = 0x4,
        }

    }
}
