/*
 * Adds to BaseFilter only a finalizer, and that finalizer just calls GC.SuppressFinalize.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class InfinitePinTeeFilter:BaseFilter
    {
        #region IDispose pattern
        ~InfinitePinTeeFilter() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
