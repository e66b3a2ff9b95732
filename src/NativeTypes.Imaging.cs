// Native types of the product's own imaging and data code. The managed wrappers only hold and pass
// pointers to them.
namespace dralaro
{
    public struct numeric_data_descriptor
    {
        public int m_TypeId;
    }
    /// <summary>
    /// Base of the native data buffers, reference counted. m_Class stands where the C++ object's
    /// vtable pointer stood: it names the buffer's class, which picks the bodies that a call
    /// through I_DataBuffer* reaches.
    /// </summary>
    public struct I_DataBuffer
    {
        // Access bits of a buffer.
        public const uint can_read = 1, can_write = 2, can_resize = 4;
        // Buffer classes.
        public const int DotNetByteArrayClass = 1;

        public System.IntPtr m_Class;
        public int m_RefCount;

        public struct locked_data_t { }
    }
    public struct synchronized_ref_count { }
}

namespace dralaro.Imaging
{
    public struct ortho_data_size_n_t { }
    public struct ortho_data_section_n_t
    {
        public struct dim_info_t { }
    }
    public struct I_LockedOrthoData { }
    /// <summary>
    /// The shared imaging manager: a reference count and the descriptor of each data type code.
    /// </summary>
    public unsafe struct ImagingManager
    {
        public int m_RefCount;
        public numeric_data_descriptor* m_TypeDescs;
        public int m_NumTypeDescs;
    }
}

struct LQCursorRefImp { }
