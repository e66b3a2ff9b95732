using System;

namespace TeldaZo.Multimedia.DirectShow
{
    /// <summary>
    /// Holds one COM interface pointer for the typed wrappers. The pointer lives in a shared,
    /// reference-counted native holder (BaseComPtrImp) that keeps its own COM reference on it;
    /// Dispose, or the finalizer, lets the holder go, and the last holder releases the pointer.
    /// </summary>
    public class BaseComPtr : IDisposable
    {
        private unsafe BaseComPtrImp* m_Imp;

        public unsafe BaseComPtr()
        {
            m_Imp = (BaseComPtrImp*)Module.@new((uint)sizeof(BaseComPtrImp));
            *m_Imp = default(BaseComPtrImp);
            Module.AddRefComPtr((ds*)m_Imp);
        }

        public unsafe BaseComPtr(IUnknown* com_ptr) : this()
        {
            SetComRawPtr(com_ptr);
        }

        public unsafe IUnknown* GetComRawPtr()
        {
            return m_Imp->m_ComPtr;
        }

        /// <summary>
        /// Takes a reference on the new pointer, then releases the one it replaces.
        /// </summary>
        public unsafe void SetComRawPtr(IUnknown* com_ptr)
        {
            if (com_ptr != null)
            {
                Module.IUnknown_AddRef(com_ptr);
            }
            IUnknown* previous = m_Imp->m_ComPtr;
            m_Imp->m_ComPtr = com_ptr;
            if (previous != null)
            {
                Module.IUnknown_Release(previous);
            }
        }

        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        /// <summary>
        /// Lets the holder go once; a second call finds nothing to release.
        /// </summary>
        protected unsafe virtual void Dispose(bool disposing)
        {
            BaseComPtrImp* imp = m_Imp;
            m_Imp = null;
            Module.ReleaseComPtr((ds*)imp);
        }

        ~BaseComPtr()
        {
            Dispose(false);
        }
    }
}
