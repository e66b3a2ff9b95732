/*
 * A BaseFilter subclass adding only a finalizer that calls GC.SuppressFinalize.
 */
using System;
using TeldaZo.SyroLix;
using TeldaZo.Multimedia.Util;

namespace TeldaZo.Multimedia.DirectShow
{
    public class AviDest:BaseFilter
    {
        #region IDispose pattern
        ~AviDest() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
