/*
 * Derives from TimelineObject, inheriting its IAMTimelineObj getter; its finalizer only calls
 * GC.SuppressFinalize.
 */
using System;

using TeldaZo.Multimedia.DirectShow.Util;
using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class TimelineEffectable : TimelineObject
    {
        #region IDispose pattern
        ~TimelineEffectable()
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
