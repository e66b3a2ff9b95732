using System;

namespace TeldaZo.Multimedia.DirectShow
{
    /// <summary>
    /// Base of the DirectShow filter wrappers: holds the filter's IBaseFilter pointer.
    /// </summary>
    public class BaseFilter : BaseComPtr
    {
        public BaseFilter()
        {
        }

        public unsafe BaseFilter(IBaseFilter* base_filter) : base((IUnknown*) base_filter)
        {
        }

        /// <summary>
        /// The native filter object behind the interface. A filter object implements IBaseFilter
        /// as its first base, so the interface pointer is also the object's address.
        /// </summary>
        public unsafe void* GetCppPtr()
        {
            return (void*) GetComRawPtr();
        }
    }
}
