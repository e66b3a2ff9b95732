/*
 * A BaseFilter subclass whose one member, a finalizer, calls GC.SuppressFinalize.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class WMASFWriter : BaseFilter
    {
        #region IDispose pattern
        ~WMASFWriter() 
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
