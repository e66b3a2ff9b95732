/*
 * Base for the timeline wrappers: stores an IAMTimelineObj pointer in BaseComPtr, passed to the
 * base as IUnknown, or, with the parameterless constructor, passes nothing.
 */
using System;

using TeldaZo.Multimedia.DirectShow.Util;
using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class TimelineObject : BaseComPtr
    {
        public unsafe TimelineObject(IAMTimelineObj* com_tmln_obj_ptr) : base((IUnknown*) com_tmln_obj_ptr) 
        {
        }

        public TimelineObject() 
        { }

        /// <summary>
        /// Casts the stored raw pointer back without a check, so the result is valid only if an
        /// IAMTimelineObj was stored.
        /// </summary>
        public unsafe IAMTimelineObj* GetTimelineObject() 
        {
            return (IAMTimelineObj*) GetComRawPtr();
        }

        #region IDispose pattern

        ~TimelineObject() 
        {
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}
