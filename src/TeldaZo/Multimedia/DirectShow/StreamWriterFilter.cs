/*
 * A BaseFilter subclass that exposes its underlying native object as a StreamWriter pointer.
 */
using System;

using TeldaZo.SyroLix;

namespace TeldaZo.Multimedia.DirectShow
{
    public class StreamWriterFilter : BaseFilter 
    {
        public unsafe StreamWriter* GetStreamWriter()
        {
            // An unchecked pointer cast of GetCppPtr's result.
            return (StreamWriter*) GetCppPtr();
        }

        #region IDispose pattern
        ~StreamWriterFilter() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
