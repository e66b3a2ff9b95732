/*
 * Wraps a native IBaseFilter pointer as a BaseFilter, handing the pointer unchanged to the base
 * constructor and adding no members of its own.
 */
using System;

using TeldaZo.Multimedia.Util;

namespace TeldaZo.Multimedia.DirectShow
{
    public class ACMWrapperFilter:BaseFilter
    {
        public unsafe ACMWrapperFilter(IBaseFilter* base_filter) : base(base_filter) 
        {
        }
        #region IDispose pattern
        ~ACMWrapperFilter() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
