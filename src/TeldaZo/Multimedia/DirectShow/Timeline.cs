/*
 * Stores an IAMTimeline COM pointer in BaseComPtr, with a getter and setter that cast between it
 * and the raw IUnknown pointer held by the base.
 */
using System;

using TeldaZo.Multimedia.Util;
using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class Timeline : BaseComPtr
    {
        #region Accessors
        public unsafe IAMTimeline* GetTimeline()
        {
            return (IAMTimeline*) GetComRawPtr();
        }
        public unsafe void SetTimeline(IAMTimeline* timeline) 
        {
            // The upcast is unchecked, and GetTimeline casts back blindly, so only an IAMTimeline
            // pointer belongs here.
            SetComRawPtr((IUnknown*) timeline);
        }
        #endregion 

        #region IDispose pattern
        ~Timeline() 
        {
           GC.SuppressFinalize(this);
        }
        #endregion
    }
}
