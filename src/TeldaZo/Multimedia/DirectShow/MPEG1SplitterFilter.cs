/*
 * A BaseFilter subclass whose single member, a finalizer, only calls GC.SuppressFinalize.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class MPEG1SplitterFilter:BaseFilter
    {
        #region IDispose pattern
        ~MPEG1SplitterFilter() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
