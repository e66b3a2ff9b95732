/*
 * Stores an IMediaDet COM pointer in BaseComPtr, with a typed getter and setter that cast to and
 * from the raw IUnknown pointer kept by the base.
 */
using System;

using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class MediaDetector : BaseComPtr
    {
         #region Accessors
        public unsafe IMediaDet* GetMediaDetector()
        {
            return (IMediaDet*) GetComRawPtr();
        }
        public unsafe void SetMediaDetector(IMediaDet* media_detector)
        {
            // The upcast to IUnknown* checks nothing, and the getter casts back blindly, so only a
            // real IMediaDet pointer should be passed.
            SetComRawPtr((IUnknown*) media_detector);
        }
        #endregion

        #region IDispose pattern
        ~MediaDetector()
        {
             GC.SuppressFinalize(this);
        }
        #endregion 
    }
}
