/*
 * Adds to BaseFilter only a finalizer, and that finalizer just calls GC.SuppressFinalize.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class MPEG1AudioDecoderFilter:BaseFilter
    {
        #region IDispose pattern
        ~MPEG1AudioDecoderFilter() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
