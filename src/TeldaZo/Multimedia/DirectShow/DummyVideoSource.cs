/*
 * A BaseFilter subclass that exposes its underlying native object as a DummyVideoSourceImp
 * pointer.
 */
using System;

using TeldaZo.SyroLix;
using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class DummyVideoSource : BaseFilter
    {
        public unsafe DummyVideoSourceImp* GetDummyVideoSource() 
        {
            // An unchecked pointer cast: it reinterprets whatever GetCppPtr returns.
            return (DummyVideoSourceImp*) GetCppPtr();
        }
    
        #region IDispose pattern
        ~DummyVideoSource() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
