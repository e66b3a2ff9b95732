/*
 * Extends BaseFilter with only a finalizer that calls GC.SuppressFinalize.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class WAVParserFilter:BaseFilter
    {
        #region IDispose pattern
        ~WAVParserFilter() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
