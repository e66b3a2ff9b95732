// Native types of the product's DVD, disc formatting and shared code. Only pointers to most of
// them are passed; those that travel by value have their size.
using System.Runtime.InteropServices;

namespace dralaro
{
    /// <summary>
    /// Types whose C# size matters carry an explicit StructLayout Size. Without it an empty struct
    /// is one byte, so a by-value pass or copy would move too few bytes. The others stay empty
    /// because the C# side never reads their contents.
    /// </summary>
    public struct burner_object { }
    public struct byte_range { }
    public struct double_to_double { }
    public struct double_to_float { }
    /// <summary>
    /// file_access, file_mode and file_share are four bytes each, so a by-value argument of any of
    /// them fills the same width as an int.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct file_access { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct file_mode { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct file_share { }
    namespace geometry
    {
        public struct affine_transform { }
        public struct color_transform { }
    }
    public struct guid_source { }
    public struct guid_t { }
    public struct I_Object { }
    namespace Imaging
    {
        public struct ImagingException { }
        public struct ortho_data_layout_2_t { }
        public struct ortho_data_layout_n_t { }
        public struct ortho_data_section_2_t { }
    }
    public struct imaging_object { }
    public struct int_holder { }
    public struct int_to_double { }
    namespace IO
    {
        public struct I_Stream { }
    }
    public struct managed_data_range { }
    namespace NET
    {
        namespace System
        {
            /// <summary>
            /// DotNetByteArrayDataBuffer is read field by field, so its sequential order matters:
            /// the I_DataBuffer base first, then the array handle and the int size.
            /// </summary>
            public struct DotNetByteArrayDataBuffer
            {
                /// <summary>
                /// global::System.IntPtr is spelled out because inside dralaro.NET.System an
                /// unqualified System names that namespace, not the .NET one.
                /// </summary>
                public dralaro.I_DataBuffer m_Base; public global::System.IntPtr m_Array; public int m_Size;
            }
            namespace Drawing
            {
                public struct BitmapLocker { }
                public struct LockedOrthoData_Bitmap { }
                public struct LockedOrthoData_Bitmap_InPlace { }
            }
            namespace IO
            {
                public struct DotNetStream { }
            }
            public struct wchar_range_lock_NET_System_String { }
        }
    }
    namespace operation
    {
        public struct identity { }
        public struct zero { }
    }
    public struct point_list { }
    public struct point_t { }
    public struct vector_t { }
    public struct wchar_range { }
}
namespace solnero
{
    namespace DiskFormatting
    {
        public struct DiskVolume { }
        public struct FileSystemObject { }
        public struct FormattedDisk { }
        public struct LogicalDisk { }
    }
    namespace UniversalDiskFormat
    {
        public struct DiskFormatter_UDFBridge { }
    }
}
namespace TeldaZo
{
    namespace DVD
    {
        namespace SolneRo
        {
            /// <summary>
            /// LQCDBurnerImp is 44 bytes and SetFileTimes 8. Both can be held by value, so a
            /// smaller C# size would leave native code writing past the storage C# reserved.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 44)] public struct LQCDBurnerImp { }
            [StructLayout(LayoutKind.Sequential, Size = 8)] public struct SetFileTimes { }
        }
    }
}
