/*
 * Derives from TimelineObject and is the base of TimelineAudioGroup; its finalizer only calls
 * GC.SuppressFinalize.
 */
using System;

using TeldaZo.Multimedia.DirectShow.Util;
using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class TimelineGroup : TimelineObject
    {
        #region IDispose pattern

        ~TimelineGroup() 
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
