/*
 * A BaseFilter subclass that exposes its underlying native object as a CWavDestFilter pointer.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class WavDestFilter:BaseFilter
    {
        public unsafe CWavDestFilter* GetWavDestFilter()
        {
            // An unchecked pointer cast of GetCppPtr's result.
            return (CWavDestFilter*) GetCppPtr();
        }

        #region IDispose pattern
        ~WavDestFilter() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
