/*
 * A BaseFilter subclass that exposes its underlying native object as a MovieSource pointer.
 */
using System;

using TeldaZo.SyroLix;
using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class MovieSourceVideo : BaseFilter
    {
        public unsafe MovieSource* GetMovieSource()
        {
            // Reinterprets GetCppPtr's result without any type check.
            return (MovieSource*) GetCppPtr();
        }

        #region IDispose pattern
        ~MovieSourceVideo()
        {
            GC.SuppressFinalize(this);
        }
        #endregion
     
    }
}
