/*
 * Adds nothing to BaseFilter except a finalizer whose one call is GC.SuppressFinalize.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class AudioRenderer : BaseFilter
    {
        #region IDispose pattern
        ~AudioRenderer() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
