// Native types of the product's DirectShow glue and the short names it gives helper types.
// Only pointers to them are passed; fields are declared where the code reads them by name.
using System.Runtime.InteropServices;

public struct bk { }
public struct CSynthFilter { }
public struct CWavDestFilter { }
public struct cy { }
public struct cz { }
public struct da { }
public struct dd { }
public struct de { }
public struct df { }
public struct dg { }
public struct dl { }
public struct dm { }
public struct dp { }
namespace dralaro
{
    namespace COM
    {
        public struct guid_less { }
    }
    public struct cs { }
    public struct db { }
    public struct dj { }
    public struct ds { }
    public struct en { }
    public struct fi { }
    public struct fr { }
    public struct fs { }
    public struct fz { }
    namespace geometry
    {
        public struct cd { }
        public struct eq { }
        public struct fq { }
    }
    public struct gq { }
    public struct gy { }
    namespace Imaging
    {
        public struct fl { }
        public struct fm { }
    }
}
public struct ds { }
public struct du { }
public struct DummyVideoSourceImp { }
public struct dx { }
public struct dy { }
public struct dz { }
public struct eb { }
public struct ec { }
public struct ed { }
public struct ee { }
public struct ef { }
public struct eg { }
public struct eh { }
public struct ei { }
public struct ej { }
public struct ek { }
public struct em { }
public struct eo { }
public struct er { }
public struct es { }
public struct et { }
public struct ev { }
public struct ew { }
public struct ex { }
public struct ey { }
public struct ez { }
public struct fb { }
public struct fc { }
public struct fd { }
public struct fe { }
public struct ff { }
public struct fg { }
public struct gh { }
public struct gi { }
public struct gj { }
public struct gk { }
public struct gl { }
public struct gq { }
public struct guid_less { }
public struct gy { }
public struct ha { }
public struct MovieSource { }
public struct StreamWriter { }
namespace TeldaZo
{
    namespace Multimedia
    {
        namespace DirectShow
        {
            public unsafe struct BaseComPtrImp
            {
                public int m_RefCount; public IUnknown* m_ComPtr;
            }
            namespace details
            {
                public struct DirectShowAtlModule { }
                public struct ModuleInstance { }
            }
        }
    }
}

// Namespaces that the DirectShow files import; the parts of the product that filled them are not in this code base.
namespace TeldaZo.Multimedia.Exceptions { }
namespace TeldaZo.Multimedia.Util { }
namespace TeldaZo.Multimedia.DirectShow.Util { }
namespace TeldaZo.Multimedia.DirectShow.WMF { }
