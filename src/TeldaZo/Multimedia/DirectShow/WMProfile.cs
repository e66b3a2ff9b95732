/*
 * Wraps an IWMProfile COM pointer in BaseComPtr; it can be supplied at construction or replaced
 * later through the setter, and the getter casts it back.
 */
using System;

using IntPtr=System.IntPtr;

using TeldaZo.Multimedia.DirectShow.WMF;
using TeldaZo.Multimedia.Util;

namespace TeldaZo.Multimedia.DirectShow
{
    public class WMProfile : BaseComPtr
    {
        #region Constructors
        public unsafe WMProfile(IWMProfile* profile) : base((IUnknown*) profile) 
        {
        }

        #endregion

        #region WM Accessors
        public unsafe IWMProfile* GetWMProfile()
        {
            // Unchecked cast, so this is valid only when the stored pointer came from the
            // constructor or SetWMProfile.
            return (IWMProfile*) GetComRawPtr();
        }

        public unsafe void SetWMProfile(IWMProfile* profile) 
        {
            // Replaces whatever pointer the base holds; the upcast to IUnknown* is unchecked.
            SetComRawPtr((IUnknown*) profile);
        }
        #endregion 

        #region IDispose pattern
        ~WMProfile() 
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
