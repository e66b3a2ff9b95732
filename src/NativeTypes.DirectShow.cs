// Native types of the product's DirectShow glue and the short names it gives helper types.
// Only pointers to them are passed; fields are declared where the code reads them by name.
using System.Runtime.InteropServices;

/// <summary>
/// These empty structs exist to give native pointers a distinct C# type, so a pointer to one filter
/// or COM wrapper cannot be passed where another is expected without a cast. An empty C# struct
/// occupies one byte, so sizeof or pointer arithmetic on these types gives no native size or
/// stride.
/// </summary>
public struct IBaseFilterPtr { }
public struct CSynthFilter { }
public struct CWavDestFilter { }
public struct IPinPtr { }
public struct IEnumPinsPtr { }
public struct IEnumMediaTypesPtr { }
public struct ICreateDevEnumPtr { }
public struct IEnumMonikerPtr { }
public struct IMonikerPtr { }
public struct IPropertyBagPtr { }
public struct IGraphBuilderPtr { }
public struct IMediaFilterPtr { }
public struct IPropertyBag2Ptr { }
namespace dralaro
{
    namespace COM
    {
        /// <summary>
        /// This guid_less lives in dralaro.COM; the global guid_less below is a separate type, and
        /// a pointer to one does not convert to the other.
        /// </summary>
        public struct guid_less { }
    }
    public struct db { }
    public struct dj { }
    public struct ds { }
    public struct en { }
    public struct fi { }
    public struct fz { }
    namespace geometry
    {
        public struct eq { }
    }
    public struct gq { }
    public struct gy { }
}
/// <summary>
/// This global ds is distinct from dralaro.ds and std.ds. Inside namespace dralaro, an unqualified
/// ds resolves to dralaro.ds first.
/// </summary>
public struct ds { }
public struct IUnknownPtr { }
public struct DummyVideoSourceImp { }
public struct IStreamPtr { }
public struct IStoragePtr { }
public struct IPersistStreamPtr { }
public struct IMediaSeekingPtr { }
public struct IMediaControlPtr { }
public struct IMediaEventPtr { }
public struct IFileSourceFilterPtr { }
public struct IFileSinkFilter2Ptr { }
public struct IPropertySetterPtr { }
public struct IAMStreamConfigPtr { }
public struct IAMVfwCompressDialogsPtr { }
public struct IAMVideoCompressionPtr { }
public struct ISpecifyPropertyPagesPtr { }
public struct IDVEncPtr { }
public struct IWMMediaPropsPtr { }
public struct IWMVideoMediaPropsPtr { }
public struct IWMPropertyVaultPtr { }
public struct IWMStreamConfigPtr { }
public struct IWMCodecInfoPtr { }
public struct IWMCodecInfo2Ptr { }
public struct IWMCodecInfo3Ptr { }
public struct IWMProfileManagerPtr { }
public struct IWMProfilePtr { }
public struct IWMProfileManager2Ptr { }
public struct IConfigAsfWriterPtr { }
public struct IAMTimelinePtr { }
public struct IAMTimelineObjPtr { }
public struct IMediaDetPtr { }
public struct IRenderEnginePtr { }
public struct ByteArrayRoot { }
public struct BitmapRoot { }
public struct BitmapDataRoot { }
public struct StreamRoot { }
public struct UnmanagedDataRoot { }
public struct IEnumFiltersPtr { }
/// <summary>
/// gq and gy repeat names from dralaro; outside that namespace, the unqualified names mean these
/// global ones.
/// </summary>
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
            /// <summary>
            /// BaseComPtrImp is the one struct here with fields: a reference count and a COM
            /// interface pointer. C# structs default to sequential layout, so m_RefCount comes
            /// first and m_ComPtr follows at pointer alignment; reordering the fields would move
            /// the pointer's offset.
            /// </summary>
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

// Namespaces that the DirectShow files import; the parts of the product that filled them are not in
// this code base.
namespace TeldaZo.Multimedia.Exceptions { }
namespace TeldaZo.Multimedia.Util { }
namespace TeldaZo.Multimedia.DirectShow.Util { }
namespace TeldaZo.Multimedia.DirectShow.WMF { }
