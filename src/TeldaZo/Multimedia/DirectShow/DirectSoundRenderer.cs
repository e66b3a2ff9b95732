/*
 * Extends BaseFilter with nothing but a finalizer that calls GC.SuppressFinalize.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class DirectSoundRenderer : BaseFilter 
    {
        #region IDispose pattern
        ~DirectSoundRenderer() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
