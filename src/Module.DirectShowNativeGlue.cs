/*
 * Declares the native glue that the DirectShow wrappers call through the Module class. One body is
 * managed: DestroyBaseComPtrImp gives back the one COM reference a BaseComPtrImp holds and nulls
 * its slot, so the reference is released once only. All the other members are extern methods
 * marked Unmanaged and PreserveSig, so their int results reach callers unchanged. Most of them
 * share one shape: a source interface is asked for another interface, and the answer is written
 * into a smart-pointer slot. The rest are helpers for tree nodes, char and dim_info ranges, vector
 * length errors and pin lookup.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// The product's native DirectShow glue that the DirectShow wrappers call; its bodies are not in
/// this code base.
/// </summary>
internal unsafe partial class Module
{
    /// <summary>
    /// Destroys a BaseComPtrImp: gives back its reference on the COM pointer it holds.
    /// </summary>
    public static void DestroyBaseComPtrImp(TeldaZo.Multimedia.DirectShow.BaseComPtrImp* self)
    {
        // The pointer is nulled right after IUnknown_Release. If the method runs a second time it
        // finds null and does nothing, so the reference is released at most once.
        if (self->m_ComPtr != null)
        {
            IUnknown_Release(self->m_ComPtr);
            self->m_ComPtr = null;
        }
    }

    /// <summary>
    /// SuppressUnmanagedCodeSecurity skips the runtime security stack walk on every call into these
    /// externs. Every declaration below carries the same pair of attributes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void cwo(std.dw.const_iterator* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void cwn(std.dw.const_iterator* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.geometry.color_transform* ColorTransformAssign(dralaro.geometry.color_transform* self, dralaro.operation.identity op);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DataRangeVectorLengthError(std.cv* self);
    /// <summary>
    /// TreeFindNode takes a std.dw and a GUID key and returns a std.go._Node pointer. That is the
    /// node type DestroyNode takes further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.go._Node* TreeFindNode(std.dw* self, _GUID* keyval);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void CharVectorLengthError(std.fa* self);
    /// <summary>
    /// CharVectorResize takes the new size as a uint and the char to fill with.
    /// CharVectorLengthError takes the same std.fa type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void CharVectorResize(std.fa* self, uint newsize, char value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DestroyNode(std.go._Node* node);
    /// <summary>
    /// ComPtrCompare takes an IUnknownPtr slot and a raw IUnknown pointer, and it returns an int,
    /// not a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int ComPtrCompare(IUnknownPtr* com_ptr, IUnknown* p);
    /// <summary>
    /// Both move helpers take a first and last range plus a dest. Chars come with a
    /// _Scalar_ptr_iterator_tag and dim_info_t entries with a _Nonscalar_ptr_iterator_tag. Because
    /// the tags are different types, the two overloads cannot be mixed up.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern char* UninitializedMoveChars(char* first, char* last, char* dest, std.w* allocator, std._Scalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.Imaging.ortho_data_section_n_t.dim_info_t* UninitializedMoveDimInfos(dralaro.Imaging.ortho_data_section_n_t.dim_info_t* first, dralaro.Imaging.ortho_data_section_n_t.dim_info_t* last, dralaro.Imaging.ortho_data_section_n_t.dim_info_t* dest, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void AtlThrow(int hr);
    /// <summary>
    /// FindPinMatching returns nothing and writes its answer into result. is_connected is marshaled
    /// as a one-byte bool (U1), and media_type_guid is passed by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void FindPinMatching(IPinPtr* result, IBaseFilterPtr* filter, TeldaZo.Multimedia.DirectShow.PinMatchFlags flags, TeldaZo.Multimedia.DirectShow.PinDirection direction, [MarshalAs(UnmanagedType.U1)] bool is_connected, System.Guid media_type_guid);
    /// <summary>
    /// Each QueryInterface extern takes the smart-pointer slot to fill first and the source
    /// interface second, and returns an int status. The graph builder queries here fill the media
    /// seeking, control and event slots.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceMediaSeeking(IMediaSeekingPtr* com_ptr, IGraphBuilder* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceMediaControl(IMediaControlPtr* com_ptr, IGraphBuilder* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceMediaEvent(IMediaEventPtr* com_ptr, IGraphBuilder* p);
    /// <summary>
    /// The four IBaseFilter queries differ only in the slot they fill: file source, file sink 2, DV
    /// encoder, or ASF writer config (the last one is declared at the end).
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceFileSourceFilter(IFileSourceFilterPtr* com_ptr, IBaseFilter* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceFileSinkFilter2(IFileSinkFilter2Ptr* com_ptr, IBaseFilter* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceDVEnc(IDVEncPtr* com_ptr, IBaseFilter* p);
    /// <summary>
    /// The three IWMStreamConfig queries share one source type. They fill the media props slot, the
    /// video media props slot or the property vault slot.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceMediaProps(IWMMediaPropsPtr* com_ptr, IWMStreamConfig* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceVideoMediaProps(IWMVideoMediaPropsPtr* com_ptr, IWMStreamConfig* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfacePropertyVault(IWMPropertyVaultPtr* com_ptr, IWMStreamConfig* p);
    /// <summary>
    /// Codec info 2 and 3 come from an IWMCodecInfo. Profile manager 2 and codec info come from an
    /// IWMProfileManager.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceCodecInfo2(IWMCodecInfo2Ptr* com_ptr, IWMCodecInfo* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceCodecInfo3(IWMCodecInfo3Ptr* com_ptr, IWMCodecInfo* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceProfileManager2(IWMProfileManager2Ptr* com_ptr, IWMProfileManager* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceCodecInfo(IWMCodecInfoPtr* com_ptr, IWMProfileManager* p);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int QueryInterfaceConfigAsfWriter(IConfigAsfWriterPtr* com_ptr, IBaseFilter* p);
}
