/*
 * A BaseFilter subclass adding only a finalizer that calls GC.SuppressFinalize, despite importing
 * the SyroLix, Util and WMF namespaces.
 */
using System;

using TeldaZo.SyroLix;
using TeldaZo.Multimedia.Util;
using TeldaZo.Multimedia.DirectShow.WMF;

namespace TeldaZo.Multimedia.DirectShow
{
    public class WMASFReader : BaseFilter
    {
        #region IDispose pattern
        ~WMASFReader() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
