internal partial class Module
{
    /// <summary>
    /// Reads the first 4 bytes of the smart-pointer object as the interface pointer and returns
    /// true when they are non-zero. The MarshalAs U1 attribute makes the bool cross the native
    /// boundary as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool WMCodecInfo2PtrToBool(IWMCodecInfo2Ptr* self)
    {
        return *(int*)self != 0;
    }

    /// <summary>
    /// Unlike WMCodecInfo2PtrToBool, this raises a COM error through _com_issue_error rather than
    /// handing out a null IWMCodecInfo3 pointer.
    /// </summary>
    public static unsafe IWMCodecInfo3* WMCodecInfo3PtrDeref(IWMCodecInfo3Ptr* self)
    {
        if (*(int*)self == 0)
            _com_issue_error(-2147467261);
        // The stored pointer is read through an int, so this layout holds a 32-bit address in the
        // first word of the smart-pointer object.
        return (IWMCodecInfo3*)*(int*)self;
    }

    /// <summary>
    /// Same test as WMCodecInfo2PtrToBool: true when the first word holds a non-zero pointer. No
    /// error is raised when it is zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool WMCodecInfo3PtrToBool(IWMCodecInfo3Ptr* self)
    {
        return *(int*)self != 0;
    }

    /// <summary>
    /// Zeroing the slot makes the matching ToBool helper return false and any Deref-style accessor
    /// raise the error until an interface pointer is stored.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe IWMProfileManagerPtr* WMProfileManagerPtrConstruct(IWMProfileManagerPtr* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// There is no null check: the pointer stays zero after WMProfileManagerPtrConstruct until an
    /// interface is stored.
    /// </summary>
    public static unsafe IWMProfileManager* WMProfileManagerPtrGet(IWMProfileManagerPtr* self)
    {
        return (IWMProfileManager*)*(int*)self;
    }

    /// <summary>
    /// Starts the IWMProfile smart pointer empty, with a zero word. WMProfilePtrToBool then reports
    /// false.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe IWMProfilePtr* WMProfilePtrConstruct(IWMProfilePtr* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Returns the stored word as it is, with no null check. A profile pointer that was constructed
    /// but never assigned comes back as zero.
    /// </summary>
    public static unsafe IWMProfile* WMProfilePtrGet(IWMProfilePtr* self)
    {
        return (IWMProfile*)*(int*)self;
    }

    /// <summary>
    /// True only after a non-zero interface pointer has been stored over the zero written by
    /// WMProfilePtrConstruct.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool WMProfilePtrToBool(IWMProfilePtr* self)
    {
        return *(int*)self != 0;
    }

    /// <summary>
    /// The three words at offsets 4, 8 and 12 are the block start, the end of the used chars and
    /// the end of capacity. CharVectorBuy, CharVectorSize, CharVectorBegin and CharVectorEnd read
    /// them in that order. Offset 0 is not written here.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.fa* CharVectorConstruct(std.fa* self)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        return self;
    }

    public static unsafe void CharVectorDestroy(std.fa* self)
    {
        uint buffer = (uint)*(int*)((nint)self + 4);
        if (buffer != 0)
            delete((void*)buffer);
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
    }

    /// <summary>
    /// Delegates to the three-argument overload and passes '\0' as the value argument.
    /// </summary>
    public static unsafe void CharVectorResize(std.fa* self, uint _Newsize)
    {
        CharVectorResize(self, _Newsize, '\0');
    }

    /// <summary>
    /// Same guard as WMCodecInfo3PtrDeref: a zero first word raises the error code instead of
    /// returning a null IWMProfileManager2 pointer.
    /// </summary>
    public static unsafe IWMProfileManager2* WMProfileManager2PtrDeref(IWMProfileManager2Ptr* self)
    {
        if (*(int*)self == 0)
            _com_issue_error(-2147467261);
        return (IWMProfileManager2*)*(int*)self;
    }

    /// <summary>
    /// True when the first word is non-zero. Callers can test this before calling
    /// WMProfileManager2PtrDeref to avoid the error path.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool WMProfileManager2PtrToBool(IWMProfileManager2Ptr* self)
    {
        return *(int*)self != 0;
    }

    /// <summary>
    /// Raises the same error code as the other Deref helpers when the first word is zero. Otherwise
    /// it returns that word as the IConfigAsfWriter pointer.
    /// </summary>
    public static unsafe IConfigAsfWriter* ConfigAsfWriterPtrDeref(IConfigAsfWriterPtr* self)
    {
        if (*(int*)self == 0)
            _com_issue_error(-2147467261);
        return (IConfigAsfWriter*)*(int*)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool ConfigAsfWriterPtrToBool(IConfigAsfWriterPtr* self)
    {
        return *(int*)self != 0;
    }

    /// <summary>
    /// Timeline, timeline-object, media-detector and render-engine smart pointers all follow this
    /// pair: Construct writes zero, and Get returns the word unchecked.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe IAMTimelinePtr* TimelinePtrConstruct(IAMTimelinePtr* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Returns zero until an interface pointer has been stored after TimelinePtrConstruct.
    /// </summary>
    public static unsafe IAMTimeline* TimelinePtrGet(IAMTimelinePtr* self)
    {
        return (IAMTimeline*)*(int*)self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe IAMTimelineObjPtr* TimelineObjPtrConstruct(IAMTimelineObjPtr* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// No null check. The result is zero for a freshly constructed IAMTimelineObjPtr.
    /// </summary>
    public static unsafe IAMTimelineObj* TimelineObjPtrGet(IAMTimelineObjPtr* self)
    {
        return (IAMTimelineObj*)*(int*)self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe IMediaDetPtr* MediaDetPtrConstruct(IMediaDetPtr* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Returns the raw IMediaDet pointer from the first word, which may be zero.
    /// </summary>
    public static unsafe IMediaDet* MediaDetPtrGet(IMediaDetPtr* self)
    {
        return (IMediaDet*)*(int*)self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe IRenderEnginePtr* RenderEnginePtrConstruct(IRenderEnginePtr* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Returns the raw IRenderEngine pointer from the first word, which may be zero.
    /// </summary>
    public static unsafe IRenderEngine* RenderEnginePtrGet(IRenderEnginePtr* self)
    {
        return (IRenderEngine*)*(int*)self;
    }

    /// <summary>
    /// Allocates a normal GCHandle for t and stores it in the first 4-byte slot. The handle keeps
    /// the array reachable but does not pin it, so its address can move. Each Alloc must be matched
    /// by exactly one ByteArrayRootDestroy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe ByteArrayRoot* ByteArrayRootConstruct(ByteArrayRoot* self, System.Byte[] t)
    {
        // GCHandle.Alloc with no type argument allocates a Normal handle. A null t is accepted, in
        // which case the handle simply has no target.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(t);
        // The handle's IntPtr value is what gets stored, narrowed to the 4-byte slot at offset 0.
        // Destroy, Assign, Get and Deref all rebuild the GCHandle from that same word.
        System.IntPtr handlePtr = (System.IntPtr)handle;
        *(int*)self = (int)handlePtr;
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. Until ByteArrayRootConstruct stores a new handle, the
    /// other accessors must not be used, because they rebuild a GCHandle from the slot without
    /// checking it.
    /// </summary>
    public static unsafe void ByteArrayRootDestroy(ByteArrayRoot* self)
    {
        System.Runtime.InteropServices.GCHandle handle;
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Free releases only the handle. The array becomes collectable once nothing else
        // references it. Zeroing the slot afterwards marks it as no longer holding a handle.
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Retargets the existing handle to t without allocating, so the slot must already hold a live
    /// handle from ByteArrayRootConstruct.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe ByteArrayRoot* ByteArrayRootAssign(ByteArrayRoot* self, System.Byte[] t)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Setting Target swaps the referenced object in place. The old array is no longer kept
        // reachable by this handle, and the handle value in the slot stays the same.
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// ByteArrayRootGet and ByteArrayRootDeref return the same current target. The result is null
    /// if the target was set to null.
    /// </summary>
    public static unsafe System.Byte[] ByteArrayRootGet(ByteArrayRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // The cast always succeeds because Construct and Assign only ever store a byte[] or null
        // as the target.
        return (System.Byte[])handle.Target;
    }

    public static unsafe System.Byte[] ByteArrayRootDeref(ByteArrayRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.Byte[])handle.Target;
    }

    /// <summary>
    /// Follows the same handle pattern as ByteArrayRootConstruct, for a Bitmap. The Bitmap is kept
    /// reachable but not pinned, and BitmapRootDestroy frees the handle once.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe BitmapRoot* BitmapRootConstruct(BitmapRoot* self, System.Drawing.Bitmap t)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(t);
        System.IntPtr handlePtr = (System.IntPtr)handle;
        *(int*)self = (int)handlePtr;
        return self;
    }

    /// <summary>
    /// Freeing the handle does not call Dispose on the Bitmap. Disposal has to be done separately
    /// while a reference is still available.
    /// </summary>
    public static unsafe void BitmapRootDestroy(BitmapRoot* self)
    {
        System.Runtime.InteropServices.GCHandle handle;
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// The slot must already hold a live handle from BitmapRootConstruct.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe BitmapRoot* BitmapRootAssign(BitmapRoot* self, System.Drawing.Bitmap t)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        // Replaces the Bitmap the handle keeps reachable. The previous Bitmap is neither disposed
        // nor otherwise touched here.
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// BitmapRootGet and BitmapRootDeref are identical: both rebuild the handle from the slot and
    /// cast its Target to Bitmap.
    /// </summary>
    public static unsafe System.Drawing.Bitmap BitmapRootGet(BitmapRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.Drawing.Bitmap)handle.Target;
    }

    public static unsafe System.Drawing.Bitmap BitmapRootDeref(BitmapRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.Drawing.Bitmap)handle.Target;
    }

    /// <summary>
    /// Follows the same handle pattern, for BitmapData, and BitmapDataRootDestroy frees the handle
    /// once.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe BitmapDataRoot* BitmapDataRootConstruct(BitmapDataRoot* self, System.Drawing.Imaging.BitmapData t)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(t);
        System.IntPtr handlePtr = (System.IntPtr)handle;
        *(int*)self = (int)handlePtr;
        return self;
    }

    /// <summary>
    /// Only the handle is freed. Nothing here unlocks the bitmap bits that the BitmapData
    /// describes.
    /// </summary>
    public static unsafe void BitmapDataRootDestroy(BitmapDataRoot* self)
    {
        System.Runtime.InteropServices.GCHandle handle;
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// The slot must already hold a live handle from BitmapDataRootConstruct.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe BitmapDataRoot* BitmapDataRootAssign(BitmapDataRoot* self, System.Drawing.Imaging.BitmapData t)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// BitmapDataRootGet and BitmapDataRootDeref return the same current target, or null if it was
    /// assigned null.
    /// </summary>
    public static unsafe System.Drawing.Imaging.BitmapData BitmapDataRootGet(BitmapDataRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.Drawing.Imaging.BitmapData)handle.Target;
    }

    public static unsafe System.Drawing.Imaging.BitmapData BitmapDataRootDeref(BitmapDataRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.Drawing.Imaging.BitmapData)handle.Target;
    }

    /// <summary>
    /// The word at offset 0 is the dimension count read by Section2NumDim, offset 4 is the data
    /// pointer and offset 8 is the descriptor. A default section therefore reports zero dimensions
    /// and null pointers.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* Section2Construct(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)self = 0;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* Section2Construct(dralaro.Imaging.ortho_data_section_2_t* self, byte* data_ptr, dralaro.numeric_data_descriptor* type_desc, dralaro.Imaging.ortho_data_layout_n_t* data_layout)
    {
        // The dimension count is fixed at 2 here. The cast hands the shared leading fields to the
        // general constructor, which fills the count, data pointer and descriptor from the
        // arguments.
        ortho_data_section_ctor((dralaro.Imaging.ortho_data_section_n_t*)self, 2, data_ptr, type_desc, data_layout);
        return self;
    }

    /// <summary>
    /// Passes max_dim and the output section straight through to ortho_data_section_get_section.
    /// The result is written into data_sect; nothing is returned.
    /// </summary>
    public static unsafe void Section2Extract(dralaro.Imaging.ortho_data_section_2_t* self, uint max_dim, dralaro.Imaging.ortho_data_section_n_t* data_sect)
    {
        ortho_data_section_get_section((dralaro.Imaging.ortho_data_section_n_t*)self, max_dim, data_sect);
    }

    /// <summary>
    /// Uses the dimension count stored at offset 0 as max_dim, the same value that Section2NumDim
    /// returns.
    /// </summary>
    public static unsafe void Section2Extract(dralaro.Imaging.ortho_data_section_2_t* self, dralaro.Imaging.ortho_data_section_n_t* data_sect)
    {
        ortho_data_section_get_section((dralaro.Imaging.ortho_data_section_n_t*)self, (uint)*(int*)self, data_sect);
    }

    public static unsafe uint Section2NumDim(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (uint)*(int*)self;
    }

    /// <summary>
    /// Returns whatever data pointer the constructor or Section2SetDataPtr last stored at offset 4.
    /// It is zero for a default-constructed section.
    /// </summary>
    public static unsafe byte* Section2DataPtr(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (byte*)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// Only the data pointer is replaced. The dimension count and descriptor stay as they were, so
    /// the new buffer must match them. Returns self so calls can be chained.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* Section2SetDataPtr(dralaro.Imaging.ortho_data_section_2_t* self, byte* data_ptr)
    {
        *(int*)((nint)self + 4) = (int)data_ptr;
        return self;
    }

    /// <summary>
    /// Returns the descriptor pointer from offset 8, which is zero after the default constructor or
    /// Section2Init.
    /// </summary>
    public static unsafe dralaro.numeric_data_descriptor* Section2Descriptor(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (dralaro.numeric_data_descriptor*)*(int*)((nint)self + 8);
    }

    /// <summary>
    /// The size is computed entirely by ortho_data_section_get_size on the section view of this
    /// object.
    /// </summary>
    public static unsafe uint Section2GetSize(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return ortho_data_section_get_size((dralaro.Imaging.ortho_data_section_n_t*)self);
    }

    /// <summary>
    /// Note the argument order: compute_max_sizes takes max_dim first and the section second. The
    /// size pointer it returns is passed back unchanged.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_size_n_t* Section2MaxSizes(dralaro.Imaging.ortho_data_section_2_t* self, uint max_dim, dralaro.Imaging.ortho_data_size_n_t* size)
    {
        return compute_max_sizes(max_dim, (dralaro.Imaging.ortho_data_section_n_t*)self, size);
    }

    /// <summary>
    /// ortho_data_section_2_t begins with the section fields, so the same address can serve as a
    /// section pointer. Section2ToBase and Section2ToBaseConst make the same cast.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_n_t* Section2AsSection(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (dralaro.Imaging.ortho_data_section_n_t*)self;
    }

    /// <summary>
    /// Writes 28 bytes: the dimension count 2, then offset and element size, then the length and
    /// stride pairs for dimensions 0 and 1. Lengths are unsigned but stored through int, so their
    /// bit patterns are kept unchanged. Strides are signed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.Imaging.ortho_data_layout_2_t* Layout2Construct(dralaro.Imaging.ortho_data_layout_2_t* self, int offset, uint elem_size, uint l_0, int s_0, uint l_1, int s_1)
    {
        *(int*)self = 2;
        *(int*)((nint)self + 4) = offset;
        *(int*)((nint)self + 8) = (int)elem_size;
        *(int*)((nint)self + 12) = (int)l_0;
        *(int*)((nint)self + 16) = s_0;
        *(int*)((nint)self + 20) = (int)l_1;
        *(int*)((nint)self + 24) = s_1;
        return self;
    }

    /// <summary>
    /// The two-dimensional layout begins with the general layout fields, so the cast lets it be
    /// passed wherever a general layout pointer is expected.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_layout_n_t* Layout2AsLayout(dralaro.Imaging.ortho_data_layout_2_t* self)
    {
        return (dralaro.Imaging.ortho_data_layout_n_t*)self;
    }

    /// <summary>
    /// Copies the range [t2, t2+200) into self, which is 25 doubles. The scalar iterator tag picks
    /// the plain pointer copy overload. t2 is the source and self the destination.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.geometry.color_transform* ColorTransformCopyConstruct(dralaro.geometry.color_transform* self, dralaro.geometry.color_transform* t2)
    {
        copy_doubles((double*)t2, (double*)((nint)t2 + 200), (double*)self, default(std._Scalar_ptr_iterator_tag));
        return self;
    }

    /// <summary>
    /// Construction from the identity operation does no work of its own and delegates to the
    /// ColorTransformAssign overload for that operation.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.geometry.color_transform* ColorTransformConstruct(dralaro.geometry.color_transform* self, dralaro.operation.identity op)
    {
        ColorTransformAssign(self, op);
        return self;
    }

    /// <summary>
    /// Returns the int stored in the first 4 bytes of the holder.
    /// </summary>
    public static unsafe int IntHolderValue(dralaro.int_holder* self)
    {
        return *(int*)self;
    }

    /// <summary>
    /// Subtracts the begin pointer at offset 0 from the end pointer at offset 4 and shifts right by
    /// 3, because each tagPOINT is 8 bytes. For example, a begin of 0x1000 and an end of 0x1018
    /// give 24 bytes, which is 3 points. Equal pointers give 0.
    /// </summary>
    public static unsafe uint PointListSize(dralaro.point_list* self)
    {
        return (uint)(*(int*)((nint)self + 4) - *(int*)self >> 3);
    }

    /// <summary>
    /// There is no bounds check: idx must be below the count from PointListSize, or the pointer
    /// lands past the stored points.
    /// </summary>
    public static unsafe tagPOINT* PointListAt(dralaro.point_list* self, uint idx)
    {
        // Adds idx times 8 to the begin pointer. For example, idx 2 addresses begin+16, the third
        // point.
        return (tagPOINT*)((int)(idx * 8u) + *(int*)self);
    }

    /// <summary>
    /// Follows the same handle pattern, for a Stream. Freeing the handle in StreamRootDestroy does
    /// not close or dispose the stream.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe StreamRoot* StreamRootConstruct(StreamRoot* self, System.IO.Stream t)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(t);
        System.IntPtr handlePtr = (System.IntPtr)handle;
        *(int*)self = (int)handlePtr;
        return self;
    }

    public static unsafe void StreamRootDestroy(StreamRoot* self)
    {
        System.Runtime.InteropServices.GCHandle handle;
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// StreamRootGet and StreamRootDeref return the same Stream, or null if the handle's target was
    /// null.
    /// </summary>
    public static unsafe System.IO.Stream StreamRootGet(StreamRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.IO.Stream)handle.Target;
    }

    public static unsafe System.IO.Stream StreamRootDeref(StreamRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (System.IO.Stream)handle.Target;
    }

    /// <summary>
    /// Follows the same handle pattern, for IUnmanagedData, and UnmanagedDataRootDestroy frees the
    /// handle once.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe UnmanagedDataRoot* UnmanagedDataRootConstruct(UnmanagedDataRoot* self, TeldaZo.SyroLix.IUnmanagedData t)
    {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(t);
        System.IntPtr handlePtr = (System.IntPtr)handle;
        *(int*)self = (int)handlePtr;
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. Any cleanup the IUnmanagedData object needs is not
    /// triggered here.
    /// </summary>
    public static unsafe void UnmanagedDataRootDestroy(UnmanagedDataRoot* self)
    {
        System.Runtime.InteropServices.GCHandle handle;
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// The slot must already hold a live handle from UnmanagedDataRootConstruct.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe UnmanagedDataRoot* UnmanagedDataRootAssign(UnmanagedDataRoot* self, TeldaZo.SyroLix.IUnmanagedData t)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// UnmanagedDataRootGet and UnmanagedDataRootDeref are identical reads of the handle's current
    /// target.
    /// </summary>
    public static unsafe TeldaZo.SyroLix.IUnmanagedData UnmanagedDataRootGet(UnmanagedDataRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (TeldaZo.SyroLix.IUnmanagedData)handle.Target;
    }

    public static unsafe TeldaZo.SyroLix.IUnmanagedData UnmanagedDataRootDeref(UnmanagedDataRoot* self)
    {
        System.IntPtr handlePtr;
        handlePtr = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (TeldaZo.SyroLix.IUnmanagedData)handle.Target;
    }

    public static unsafe void CharAllocatorDeallocate(std.w* self, char* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The byte size is _Count shifted left by one, for 2-byte chars. For example, 10 chars request
    /// 20 bytes. The count has to stay within the 2147483647 limit of CharVectorMaxSize for the
    /// shift to give the exact size.
    /// </summary>
    public static unsafe char* CharAllocatorAllocate(std.w* self, uint _Count)
    {
        return (char*)@new((uint)(_Count << 1));
    }

    /// <summary>
    /// Stores x as a double at offset 0 and y at offset 8. These are the same slots that PointXRef
    /// and PointYRef return.
    /// </summary>
    public static unsafe dralaro.fz* PointConstruct(dralaro.fz* self, double x_, double y_)
    {
        *(double*)self = x_;
        *(double*)((nint)self + 8) = y_;
        return self;
    }

    /// <summary>
    /// Stores the six doubles in argument order at 8-byte steps: m00, m01 and t0 at offsets 0 to
    /// 16, then m10, m11 and t1 at offsets 24 to 40.
    /// </summary>
    public static unsafe dralaro.geometry.affine_transform* AffineTransformConstruct(dralaro.geometry.affine_transform* self, double m00, double m01, double t0, double m10, double m11, double t1)
    {
        *(double*)self = m00;
        *(double*)((nint)self + 8) = m01;
        *(double*)((nint)self + 16) = t0;
        *(double*)((nint)self + 24) = m10;
        *(double*)((nint)self + 32) = m11;
        *(double*)((nint)self + 40) = t1;
        return self;
    }

    /// <summary>
    /// Exchanges only the first word of each object, with no reference counting or release. With
    /// self holding A and rhs holding B, self ends with B and rhs with A. Passing the same object
    /// twice leaves it unchanged.
    /// </summary>
    public static unsafe void DataBufferPtrSwap(boost.ce* self, boost.ce* rhs)
    {
        dralaro.I_DataBuffer* previous = (dralaro.I_DataBuffer*)*(int*)self;
        *(int*)self = *(int*)rhs;
        *(int*)rhs = (int)previous;
    }

    /// <summary>
    /// Clearing the three words first means a capacity of 0 leaves a valid empty vector and returns
    /// false. On success, first and last both start at the new block, so the vector is empty. The
    /// end of capacity is buffer plus capacity*12; for example, 4 elements give buffer+48.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool DataRangeVectorBuy(std.cv* self, uint _Capacity)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        if (_Capacity == 0)
            return false;
        else
        {
            // 357913941 is the largest count of 12-byte elements whose byte size fits in 32 bits:
            // 357913941 * 12 = 4294967292, and one more would wrap the multiplication below.
            // Larger requests go to DataRangeVectorLengthError before anything is allocated.
            if (_Capacity > 357913941)
                DataRangeVectorLengthError(self);
            int buffer = (int)@new(_Capacity * 12u);
            *(int*)((nint)self + 4) = buffer;
            *(int*)((nint)self + 8) = buffer;
            *(int*)((nint)self + 12) = buffer + (int)(_Capacity * 12u);
            return true;
        }
    }

    /// <summary>
    /// Every element between offsets 4 and 8 is released before the block is freed, and then all
    /// three words are zeroed. A second call sees a zero start and only rewrites the zeros.
    /// </summary>
    public static unsafe void DataRangeVectorTidy(std.cv* self)
    {
        uint first = (uint)*(int*)((nint)self + 4);
        if (first != 0)
        {
            // The elements in [first, last) are released through DestroyRanges before the block is
            // deleted, because they live inside it.
            DestroyRanges((dralaro.managed_data_range*)first, (dralaro.managed_data_range*)*(int*)((nint)self + 8), (std.ge*)self, default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)*(int*)((nint)self + 4));
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
    }

    /// <summary>
    /// The allocator argument is not stored, and nothing is initialized. The object is returned as
    /// it is.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gm* DataRangeVectorValConstruct(std.gm* self, std.ge* _Al)
    {
        return self;
    }

    /// <summary>
    /// The iterator is just the element address in its first word. Pointer equality of that word is
    /// what makes two iterators equal.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.cv.const_iterator* DataRangeIteratorConstruct(std.cv.const_iterator* self, dralaro.managed_data_range* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// The start at offset 0 and the position at offset 4 both begin at beg, and cap goes to offset
    /// 8. The extra word at offset 12 starts at zero.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.db* CharBufferConstruct(dralaro.db* self, char* beg, char* cap)
    {
        *(int*)self = (int)beg;
        *(int*)((nint)self + 4) = (int)beg;
        *(int*)((nint)self + 8) = (int)cap;
        *(int*)((nint)self + 12) = 0;
        return self;
    }

    public static unsafe char* CharBufferBegin(dralaro.db* self)
    {
        return (char*)*(int*)self;
    }

    /// <summary>
    /// Returns the current position. CharBufferBegin returns the start.
    /// </summary>
    public static unsafe char* CharBufferPosition(dralaro.db* self)
    {
        return (char*)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// The chars sit inline at the start of the object, so element i is at self plus i*2; for
    /// example, i 3 is at self+6. No bounds check is made.
    /// </summary>
    public static unsafe char* CharArrayAt(boost.gn* self, uint i)
    {
        return (char*)((nint)self + (int)(i * 2u));
    }

    public static void crb()
    {
    }

    /// <summary>
    /// Offset 12 follows the left, parent and right links at offsets 0, 4 and 8. It is the same
    /// address NodeValue returns, and ValueKey treats the start of the value as the GUID key.
    /// </summary>
    public static unsafe _GUID* NodeKey(std.go._Node* _Pnode)
    {
        return (_GUID*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// Stores into result the node that TreeFindNode finds for _Keyval.
    /// </summary>
    public static unsafe std.dw.iterator* TreeFind(std.dw* self, std.dw.iterator* result, _GUID* _Keyval)
    {
        *(int*)result = (int)TreeFindNode(self, _Keyval);
        return result;
    }

    /// <summary>
    /// The node allocator keeps no state, so construction only returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gf* NodeAllocatorConstruct(std.gf* self)
    {
        return self;
    }

    /// <summary>
    /// The iterator holds only the node address. TreeIteratorDeref later adds 12 to reach the
    /// stored value.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dw.iterator* TreeIteratorConstruct(std.dw.iterator* self, std.go._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Adds 12 to the stored node address, the same offset as NodeValue, to give the key/value
    /// pair. A null iterator from the default constructor would give address 12.
    /// </summary>
    public static unsafe std.gg* TreeIteratorDeref(std.dw.iterator* self)
    {
        return (std.gg*)(*(int*)self + 12);
    }

    /// <summary>
    /// Compares node addresses only. Two iterators are equal exactly when they refer to the same
    /// node.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool TreeIteratorsEqual(std.dw.const_iterator* self, std.dw.const_iterator* _Right)
    {
        return *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Returns the raw node pointer held in the const iterator's first word.
    /// </summary>
    public static unsafe std.go._Node* TreeIteratorNode(std.dw.const_iterator* self)
    {
        return (std.go._Node*)*(int*)self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PersistStreamPtrEqualsNull(IPersistStreamPtr* self, int @null)
    {
        if (@null != 0)
            _com_issue_error(-2147467261);
        return *(int*)self == 0;
    }

    /// <summary>
    /// Follows the same rule as PersistStreamPtrEqualsNull.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool VfwCompressDialogsPtrEqualsNull(IAMVfwCompressDialogsPtr* self, int @null)
    {
        if (@null != 0)
            _com_issue_error(-2147467261);
        return *(int*)self == 0;
    }

    /// <summary>
    /// Follows the same rule as PersistStreamPtrEqualsNull.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool VideoCompressionPtrEqualsNull(IAMVideoCompressionPtr* self, int @null)
    {
        if (@null != 0)
            _com_issue_error(-2147467261);
        return *(int*)self == 0;
    }

    /// <summary>
    /// All four inputs are read before self is overwritten, so argument pointers into self still
    /// yield the old values. The order is x1, y1, x2, y2 at offsets 0 to 12, the same as RectSet.
    /// </summary>
    public static unsafe dralaro.geometry.eq* RectAssign(dralaro.geometry.eq* self, int* x1_, int* y1_, int* x2_, int* y2_)
    {
        int y1Value;
        int x2Value;
        int y2Value;
        y2Value = *y2_;
        x2Value = *x2_;
        y1Value = *y1_;
        *(int*)self = *x1_;
        *(int*)((nint)self + 4) = y1Value;
        *(int*)((nint)self + 8) = x2Value;
        *(int*)((nint)self + 12) = y2Value;
        return self;
    }

    /// <summary>
    /// Writes nothing, so the rect keeps whatever bytes were already in its memory until RectSet or
    /// RectAssign fills it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.gq* RectConstruct(dralaro.gq* self)
    {
        return self;
    }

    /// <summary>
    /// Copies the block start at offset 4 into result. For an empty or unallocated vector this
    /// equals the value from CharVectorEnd.
    /// </summary>
    public static unsafe std.fa.iterator* CharVectorBegin(std.fa* self, std.fa.iterator* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// Follows the same pattern as DataRangeVectorBuy with 2-byte elements: capacity 0 returns
    /// false with all words zero. Otherwise first and last point at the new block and the capacity
    /// end is buffer plus capacity*2; for example, 10 chars give buffer+20.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool CharVectorBuy(std.fa* self, uint _Capacity)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        if (_Capacity == 0)
            return false;
        else
        {
            // 2147483647 is the largest count of 2-byte chars whose byte size fits in 32 bits:
            // 2147483647 * 2 = 4294967294. Larger requests go to CharVectorLengthError before
            // allocating.
            if (_Capacity > 2147483647)
                CharVectorLengthError(self);
            int buffer = (int)@new(_Capacity * 2u);
            *(int*)((nint)self + 4) = buffer;
            *(int*)((nint)self + 8) = buffer;
            *(int*)((nint)self + 12) = buffer + (int)(_Capacity * 2u);
            return true;
        }
    }

    /// <summary>
    /// This does the same as CharVectorDestroy: it deletes only a non-zero block and leaves all
    /// three pointers zero.
    /// </summary>
    public static unsafe void CharVectorTidy(std.fa* self)
    {
        uint buffer = (uint)*(int*)((nint)self + 4);
        if (buffer != 0)
            delete((void*)buffer);
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
    }

    /// <summary>
    /// The allocator argument is ignored, and the object is returned unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gr* CharVectorValConstruct(std.gr* self, std.w* _Al)
    {
        return self;
    }

    public static unsafe dralaro.Imaging.ortho_data_section_n_t* Section2ToBase(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (dralaro.Imaging.ortho_data_section_n_t*)self;
    }

    public static unsafe dralaro.Imaging.ortho_data_section_n_t* Section2ToBaseConst(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (dralaro.Imaging.ortho_data_section_n_t*)self;
    }

    /// <summary>
    /// Writes the same three zero words as the default Section2Construct, so the section reports
    /// zero dimensions.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* Section2Init(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Follows the same path as the four-argument Section2Construct, with the dimension count fixed
    /// at 2.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* Section2Init(dralaro.Imaging.ortho_data_section_2_t* self, byte* data_ptr, dralaro.numeric_data_descriptor* type_desc, dralaro.Imaging.ortho_data_layout_n_t* data_layout)
    {
        ortho_data_section_ctor((dralaro.Imaging.ortho_data_section_n_t*)self, 2, data_ptr, type_desc, data_layout);
        return self;
    }

    /// <summary>
    /// Writes the same 28 bytes as Layout2Construct but takes the dimension count from the caller.
    /// Only two length and stride pairs are written, whatever num_dim is.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_layout_2_t* Layout2Init(dralaro.Imaging.ortho_data_layout_2_t* self, uint num_dim, int offset, uint elem_size, uint l_0, int s_0, uint l_1, int s_1)
    {
        *(int*)self = (int)num_dim;
        *(int*)((nint)self + 4) = offset;
        *(int*)((nint)self + 8) = (int)elem_size;
        *(int*)((nint)self + 12) = (int)l_0;
        *(int*)((nint)self + 16) = s_0;
        *(int*)((nint)self + 20) = (int)l_1;
        *(int*)((nint)self + 24) = s_1;
        return self;
    }

    /// <summary>
    /// Same cast as Layout2AsLayout, relying on the general layout fields coming first.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_layout_n_t* Layout2ToBase(dralaro.Imaging.ortho_data_layout_2_t* self)
    {
        return (dralaro.Imaging.ortho_data_layout_n_t*)self;
    }

    /// <summary>
    /// Makes the same 200-byte copy as ColorTransformCopyConstruct.
    /// </summary>
    public static unsafe dralaro.geometry.color_transform* ColorTransformAssign(dralaro.geometry.color_transform* self, dralaro.geometry.color_transform* t2)
    {
        copy_doubles((double*)t2, (double*)((nint)t2 + 200), (double*)self, default(std._Scalar_ptr_iterator_tag));
        return self;
    }

    /// <summary>
    /// Returns the char address held in the iterator, such as the block start stored by
    /// CharVectorBegin.
    /// </summary>
    public static unsafe char* UnwrapIterator(std.fa.iterator* self)
    {
        return (char*)*(int*)self;
    }

    /// <summary>
    /// Returns the address of x, the double at offset 0, so callers can read or write it in place.
    /// </summary>
    public static unsafe double* PointXRef(dralaro.fz* self)
    {
        return (double*)self;
    }

    /// <summary>
    /// Returns the address of y, the double at offset 8 that PointConstruct writes.
    /// </summary>
    public static unsafe double* PointYRef(dralaro.fz* self)
    {
        return (double*)((nint)self + 8);
    }

    public static unsafe uint DataRangeVectorMaxSize(std.cv* self)
    {
        // This is the same element limit that DataRangeVectorBuy checks before allocating, so the
        // two values must stay equal.
        return 357913941;
    }

    /// <summary>
    /// Only runs DestroyRanges over [_First, _Last) with self viewed as the allocator. No memory is
    /// freed here.
    /// </summary>
    public static unsafe void DataRangeVectorDestroy(std.cv* self, dralaro.managed_data_range* _First, dralaro.managed_data_range* _Last)
    {
        DestroyRanges(_First, _Last, (std.ge*)self, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// The allocator has no state to copy, so copy construction only returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ge* DataRangeAllocatorConstruct(std.ge* self, std.ge* other)
    {
        return self;
    }

    /// <summary>
    /// The count is ignored, and delete frees the whole block from DataRangeAllocatorAllocate.
    /// </summary>
    public static unsafe void DataRangeAllocatorDeallocate(std.ge* self, dralaro.managed_data_range* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Requests 12 bytes per managed_data_range; for example, 4 ranges request 48 bytes. No limit
    /// is checked here.
    /// </summary>
    public static unsafe dralaro.managed_data_range* DataRangeAllocatorAllocate(std.ge* self, uint _Count)
    {
        return (dralaro.managed_data_range*)@new(_Count * 12u);
    }

    /// <summary>
    /// Returns the address of the byte at offset 33, so callers can both test and set the node's
    /// nil flag.
    /// </summary>
    public static unsafe sbyte* NodeIsNil(std.go._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 33);
    }

    /// <summary>
    /// The left link is the first word of the node.
    /// </summary>
    public static unsafe std.go._Node** NodeLeftRef(std.go._Node* _Pnode)
    {
        return (std.go._Node**)_Pnode;
    }

    /// <summary>
    /// The parent link is the word at offset 4.
    /// </summary>
    public static unsafe std.go._Node** NodeParentRef(std.go._Node* _Pnode)
    {
        return (std.go._Node**)((nint)_Pnode + 4);
    }

    /// <summary>
    /// The right link is the word at offset 8.
    /// </summary>
    public static unsafe std.go._Node** NodeRightRef(std.go._Node* _Pnode)
    {
        return (std.go._Node**)((nint)_Pnode + 8);
    }

    public static unsafe std.gg* NodeValue(std.go._Node* _Pnode)
    {
        return (std.gg*)((nint)_Pnode + 12);
    }

    /// <summary>
    /// The element count is the word at offset 8 of the tree object.
    /// </summary>
    public static unsafe uint TreeSize(std.dw* self)
    {
        return (uint)*(int*)((nint)self + 8);
    }

    /// <summary>
    /// Reads the node pointer at offset 4 and returns the address of its right link at +8. Callers
    /// can read or update that stored pointer through it.
    /// </summary>
    public static unsafe std.go._Node** TreeRightmostRef(std.dw* self)
    {
        return (std.go._Node**)(*(int*)((nint)self + 4) + 8);
    }

    /// <summary>
    /// The comparator and allocator arguments are not stored, and the object is returned unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gt* TreeValConstruct(std.gt* self, dralaro.COM.guid_less* _Parg, std.gf* _Al)
    {
        return self;
    }

    /// <summary>
    /// The GUID key is the first member of the stored value, so the value address is also the key
    /// address.
    /// </summary>
    public static unsafe _GUID* ValueKey(std.gg* _Val)
    {
        return (_GUID*)_Val;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.gf* NodeAllocatorConstruct(std.gf* self, std.gf* other)
    {
        return self;
    }

    /// <summary>
    /// The count is ignored, and delete frees the single node block.
    /// </summary>
    public static unsafe void NodeAllocatorDeallocate(std.gu* self, std.go._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The stored item is a plain node pointer, so there is nothing to destroy.
    /// </summary>
    public static unsafe void NodePtrAllocatorDestroy(std.gv* self, std.go._Node** _Ptr)
    {
    }

    /// <summary>
    /// A default iterator holds a zero node address. It compares equal only to another iterator
    /// with a zero address.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dw.iterator* TreeIteratorConstruct(std.dw.iterator* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Calls cwo on the same storage viewed as a const_iterator, which works because both iterator
    /// kinds hold only the node address, then returns self.
    /// </summary>
    public static unsafe std.dw.iterator* cuo(std.dw.iterator* self)
    {
        cwo((std.dw.const_iterator*)self);
        return self;
    }

    /// <summary>
    /// Calls cwn on the same storage viewed as a const_iterator and returns self.
    /// </summary>
    public static unsafe std.dw.iterator* cup(std.dw.iterator* self)
    {
        cwn((std.dw.const_iterator*)self);
        return self;
    }

    /// <summary>
    /// Stores the node address as the const iterator's only word, as TreeIteratorConstruct does.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dw.const_iterator* TreeConstIteratorConstruct(std.dw.const_iterator* self, std.go._Node* _Pnode)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Adds 12 to the node address, the same as TreeIteratorDeref.
    /// </summary>
    public static unsafe std.gg* TreeConstIteratorDeref(std.dw.const_iterator* self)
    {
        return (std.gg*)(*(int*)self + 12);
    }

    /// <summary>
    /// Writes x1, y1, x2 and y2 to offsets 0, 4, 8 and 12, taking values directly rather than
    /// through pointers as RectAssign does.
    /// </summary>
    public static unsafe void RectSet(dralaro.gq* v, int x1, int y1, int x2, int y2)
    {
        *(int*)v = x1;
        *(int*)((nint)v + 4) = y1;
        *(int*)((nint)v + 8) = x2;
        *(int*)((nint)v + 12) = y2;
    }

    /// <summary>
    /// Copies the used end at offset 8, not the capacity end at offset 12.
    /// </summary>
    public static unsafe std.fa.iterator* CharVectorEnd(std.fa* self, std.fa.iterator* result)
    {
        *(int*)result = *(int*)((nint)self + 8);
        return result;
    }

    /// <summary>
    /// A zero block start gives 0. Otherwise the byte distance from offset 4 to offset 8 is halved;
    /// for example, first 0x2000 and last 0x200A give 10 bytes, which is 5 chars.
    /// </summary>
    public static unsafe uint CharVectorSize(std.fa* self)
    {
        uint first = (uint)*(int*)((nint)self + 4);
        int count;
        if (first == 0)
            count = 0;
        else
            count = *(int*)((nint)self + 8) - (int)first >> 1;
        return (uint)count;
    }

    public static unsafe uint CharVectorMaxSize(std.fa* self)
    {
        // This is the same limit that CharVectorBuy checks, so the two values must stay equal.
        return 2147483647;
    }

    /// <summary>
    /// Chars need no destruction, so the range is left as it is.
    /// </summary>
    public static unsafe void CharVectorDestroyRange(std.fa* self, char* _First, char* _Last)
    {
    }

    /// <summary>
    /// ColorTransformBegin, ColorTransformBeginConst and ColorTransformEnd bound the 25 doubles
    /// that the copy and zero helpers work on.
    /// </summary>
    public static unsafe double* ColorTransformBegin(dralaro.geometry.color_transform* self)
    {
        return (double*)self;
    }

    public static unsafe double* ColorTransformBeginConst(dralaro.geometry.color_transform* self)
    {
        return (double*)self;
    }

    public static unsafe double* ColorTransformEnd(dralaro.geometry.color_transform* self)
    {
        // 200 bytes past self, one past the last of the 25 doubles.
        return (double*)((nint)self + 200);
    }

    /// <summary>
    /// Steps an 8-byte cursor from self to self+200 and writes 0.0 at each step, 25 writes in all.
    /// The comparison uses exact addresses, so end must be self plus a multiple of 8, which 200 is.
    /// </summary>
    public static unsafe dralaro.geometry.color_transform* ColorTransformAssign(dralaro.geometry.color_transform* self, dralaro.operation.zero zero)
    {
        dralaro.geometry.color_transform* cursor = self;
        dralaro.geometry.color_transform* end = (dralaro.geometry.color_transform*)((nint)self + 200);
        if (self != end)
        {
            do
            {
                *(double*)cursor = 0;
                cursor = (dralaro.geometry.color_transform*)((nint)cursor + 8);
            }
            while (cursor != end);
        }
        return self;
    }
}
