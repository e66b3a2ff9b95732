using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The product's native DirectShow glue that the DirectShow wrappers call and that no part defines.
/// </summary>
internal unsafe partial class Module
{
    /// <summary>
    /// Destroys a BaseComPtrImp: gives back its reference on the COM pointer it holds.
    /// </summary>
    public static void cbr(TeldaZo.Multimedia.DirectShow.BaseComPtrImp* self)
    {
        if (self->m_ComPtr != null)
        {
            IUnknown_Release(self->m_ComPtr);
            self->m_ComPtr = null;
        }
    }

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void cwo(std.dw.const_iterator* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void cwn(std.dw.const_iterator* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.geometry.fq* ctn(dralaro.geometry.fq* self, dralaro.operation.identity op);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void cts(std.cv* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.go._Node* cui(std.dw* self, _GUID* keyval);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void cva(std.fa* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void cni(std.fa* self, uint newsize, char value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void dbz(std.go._Node* node);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int djz(du* com_ptr, IUnknown* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern char* diz(char* first, char* last, char* dest, std.w* allocator, std._Scalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.Imaging.ortho_data_section_n_t.dim_info_t* ddj(dralaro.Imaging.ortho_data_section_n_t.dim_info_t* first, dralaro.Imaging.ortho_data_section_n_t.dim_info_t* last, dralaro.Imaging.ortho_data_section_n_t.dim_info_t* dest, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bzh(int hr);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void cbe(cy* result, bk* filter, TeldaZo.Multimedia.DirectShow.PinMatchFlags flags, TeldaZo.Multimedia.DirectShow.PinDirection direction, [MarshalAs(UnmanagedType.U1)] bool is_connected, System.Guid media_type_guid);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int ddt(eb* com_ptr, IGraphBuilder* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int ddu(ec* com_ptr, IGraphBuilder* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int ddv(ed* com_ptr, IGraphBuilder* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int ddw(ee* com_ptr, IBaseFilter* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int ddx(ef* com_ptr, IBaseFilter* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int dee(em* com_ptr, IBaseFilter* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int deg(eo* com_ptr, IWMStreamConfig* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int dei(er* com_ptr, IWMStreamConfig* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int dej(es* com_ptr, IWMStreamConfig* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int dek(ew* com_ptr, IWMCodecInfo* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int del(ex* com_ptr, IWMCodecInfo* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int dem(fb* com_ptr, IWMProfileManager* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int den(ev* com_ptr, IWMProfileManager* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int deo(fc* com_ptr, IBaseFilter* p);
}
