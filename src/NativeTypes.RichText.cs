// Native types of the product's rich-text and text-services code, and the short names the
// native code gives its helper types. Only pointers to them are passed.
using System.Runtime.InteropServices;

/// <summary>
/// These empty types give the rich-text externs in Module their parameter types, so each native
/// function accepts only the pointer kind it was declared with.
/// </summary>
public struct bt { }
public struct ITextServicesPtr { }
public struct ITextHostPtr { }
public struct GraphicsPathRoot { }
public struct GraphicsRoot { }
namespace dralaro
{
    public struct ag { }
    public struct aw { }
    public struct bw { }
    public struct cd { }
    public struct cf { }
    public struct ch { }
    public struct cj { }
    public struct ck { }
    public struct cr { }
    public struct df { }
    public struct dh { }
    public struct dq { }
    public struct byte_to_byte { }
    public struct int_to_int { }
    public struct double_to_byte { }
    public struct float_to_double { }
    public struct int_to_byte { }
    namespace geometry
    {
        /// <summary>
        /// ah and av are the two geometry types that SetIdentity is overloaded on; their being
        /// distinct types is what lets the two overloads coexist.
        /// </summary>
        public struct ah { }
        public struct ai { }
        public struct av { }
        public struct bq { }
    }
    namespace NET
    {
        namespace System
        {
            public struct char_range_lock_NET_System_String { }
            namespace Drawing
            {
                public struct GraphicsLocker { }
            }
        }
    }
    namespace Win32
    {
        namespace RichEdit
        {
            public struct ITextHost { }
            public struct ITextServices { }
        }
    }
}
namespace TeldaZo
{
    namespace TextServices
    {
        public struct LQFormattedTextLayoutBase { }
        public struct LQTextHostBase { }
        /// <summary>
        /// Entry is nested, so the fill, copy and construct externs name it
        /// RichTextGraphicsPathList.Entry. Both types are one byte in C#, which gives them no
        /// usable stride for element arithmetic.
        /// </summary>
        public struct RichTextGraphicsPathList
        {
            public struct Entry { }
        }
        public struct TextServicesModule { }
    }
}
