/*
 * A BaseFilter subclass with no members beyond a finalizer that only calls GC.SuppressFinalize.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class AsyncReader : BaseFilter 
    {
        #region IDispose pattern
        ~AsyncReader() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
