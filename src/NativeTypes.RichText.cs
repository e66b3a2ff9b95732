// Native types of the product's rich-text and text-services code, and the short names the
// native code gives its helper types. Only pointers to them are passed.
using System.Runtime.InteropServices;

public struct bt { }
public struct ITextServicesPtr { }
public struct ITextHostPtr { }
public struct GraphicsPathRoot { }
public struct GraphicsRoot { }
namespace dralaro
{
    public struct ag { }
    public struct aw { }
    public struct ax { }
    public struct bw { }
    public struct cd { }
    public struct cf { }
    public struct ch { }
    public struct cj { }
    public struct ck { }
    public struct cl { }
    public struct cn { }
    public struct cr { }
    public struct cu { }
    public struct df { }
    public struct dh { }
    public struct dq { }
    public struct ev { }
    public struct ew { }
    public struct ex { }
    public struct ey { }
    public struct ez { }
    public struct fa { }
    public struct fb { }
    public struct fc { }
    namespace geometry
    {
        public struct ah { }
        public struct ai { }
        public struct av { }
        public struct bq { }
    }
    namespace Imaging
    {
        public struct ao { }
        public struct ap { }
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
        public struct RichTextGraphicsPathList
        {
            public struct Entry { }
        }
        public struct TextServicesModule { }
    }
}
