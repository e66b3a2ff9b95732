/*
 * Stores an IWMProfileManager COM pointer in BaseComPtr through a setter, and a getter casts the
 * raw IUnknown pointer held by the base back to that type.
 */
using System;

using IntPtr=System.IntPtr;

using TeldaZo.Multimedia.DirectShow.WMF;
using TeldaZo.Multimedia.Util;

namespace TeldaZo.Multimedia.DirectShow
{
    public class WMProfileManager : BaseComPtr
    {
        #region WMProfileManager accesors 
        public unsafe IWMProfileManager* GetWMProfileManager() 
        {
            return (IWMProfileManager*) GetComRawPtr();
        }

        public unsafe void SetWMProfileManager(IWMProfileManager* profile_manager) 
        {
            // There is no constructor taking the pointer, so this setter is the only way shown to
            // store one before GetWMProfileManager is used.
            SetComRawPtr((IUnknown*) profile_manager);
        }
        #endregion 

        #region IDispose pattern
        ~WMProfileManager() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
