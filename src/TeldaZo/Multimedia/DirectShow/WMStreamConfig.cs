/*
 * Wraps an IWMStreamConfig COM pointer in BaseComPtr; it can be supplied at construction or
 * replaced through the setter, and the getter casts the stored raw pointer back.
 */
using System;

using IntPtr=System.IntPtr;

using TeldaZo.Multimedia.DirectShow.WMF;
using TeldaZo.Multimedia.Util;

namespace TeldaZo.Multimedia.DirectShow
{
    public class WMStreamConfig : BaseComPtr
    {
        public unsafe WMStreamConfig(IWMStreamConfig* stream_config) : base((IUnknown*) stream_config) 
        {
        }

        #region IWMS Accessors
        public unsafe IWMStreamConfig* GetWMStreamConfig() 
        {
            // Unchecked cast, so this is valid only when the stored pointer came from the
            // constructor or SetWMStreamConfig.
            return (IWMStreamConfig*) GetComRawPtr();
        }

        public unsafe void SetWMStreamConfig(IWMStreamConfig* stream_config) 
        {
            // Overwrites the pointer the base holds; the upcast to IUnknown* checks nothing.
            SetComRawPtr((IUnknown*) stream_config);
        }
        #endregion 

        #region IDispose pattern
        ~WMStreamConfig() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
