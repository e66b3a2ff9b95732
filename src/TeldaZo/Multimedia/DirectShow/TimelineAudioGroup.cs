/*
 * Derives from TimelineGroup, so it inherits the IAMTimelineObj getter; its finalizer only calls
 * GC.SuppressFinalize.
 */
using System;

using TeldaZo.Multimedia.DirectShow.Util;
using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class TimelineAudioGroup : TimelineGroup
    {
        #region IDispose pattern
        ~TimelineAudioGroup()
        {

            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
