/*
 * A BaseFilter subclass that exposes its underlying native object as a CSynthFilter pointer.
 */
using System;

using TeldaZo.SyroLix;
using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class MovieSourceAudio:BaseFilter 
    {
        public unsafe CSynthFilter* GetAudioSource()
        {
            // Reinterprets GetCppPtr's result without any type check.
            return (CSynthFilter*) GetCppPtr();
        }

        #region IDispose pattern
        ~MovieSourceAudio() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
