/*
 * A BaseFilter subclass whose only member is a finalizer calling GC.SuppressFinalize.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public class FileWriter : BaseFilter
    {
        #region IDispose pattern
        ~FileWriter() 
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
