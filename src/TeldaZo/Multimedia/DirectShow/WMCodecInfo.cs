/*
 * Wraps an IWMCodecInfo COM pointer: the constructor hands it to BaseComPtr as an IUnknown, and
 * the getter casts the stored raw pointer back.
 */
using System;

using IntPtr=System.IntPtr;

using TeldaZo.Multimedia.DirectShow.WMF;
using TeldaZo.Multimedia.Util;

namespace TeldaZo.Multimedia.DirectShow
{
    public class WMCodecInfo : BaseComPtr
    {
        #region Constructors
        public unsafe WMCodecInfo(IWMCodecInfo* codec_info) : base((IUnknown*) codec_info) 
        {
        }
        #endregion

        #region Property Accessors
        public unsafe IWMCodecInfo* GetWMCodecInfo() 
        {
            // Unchecked cast, so this is valid only for a pointer supplied through the
            // constructor.
            return (IWMCodecInfo*) GetComRawPtr();
        }
        #endregion

        #region IDispose pattern
        ~WMCodecInfo() 
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
