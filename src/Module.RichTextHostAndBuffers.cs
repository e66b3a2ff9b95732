internal partial class Module {
    /// <summary>
    /// Writes 1 when the flag byte at offset 44 of the host is zero and 0 when it is set, so the
    /// stored flag is reported inverted. It always returns 0 as the status.
    /// </summary>
    public static unsafe int TxGetBackStyle(TeldaZo.TextServices.LQTextHostBase* host, int* pstyle) {
        int* style = pstyle;
        int value;
        if (*((byte*)host + 44) == 0) {
            value = 1;
        } else {
            value = 0;
        }
        *style = value;
        return 0;
    }
    /// <summary>
    /// Copies the 32-bit value at host offset 32 into the caller's slot unchanged and returns
    /// status 0.
    /// </summary>
    public static unsafe int TxGetMaxLength(TeldaZo.TextServices.LQTextHostBase* host, uint* plength) {
        *(int*)plength = *(int*)((byte*)host + 32);
        return 0;
    }
    /// <summary>
    /// Reports the 32-bit value at host offset 40 as the scroll-bar setting, with no masking or
    /// validation.
    /// </summary>
    public static unsafe int TxGetScrollBars(TeldaZo.TextServices.LQTextHostBase* host, uint* pdwScrollBar) {
        *(int*)pdwScrollBar = *(int*)((byte*)host + 40);
        return 0;
    }
    /// <summary>
    /// Returns a fixed negative status without writing to pch, so callers must not read the output
    /// after this call.
    /// </summary>
    public static unsafe int TxGetPasswordChar(TeldaZo.TextServices.LQTextHostBase* host, char* pch) {
        return -2147467263;
    }
    /// <summary>
    /// Same fixed negative status as TxGetPasswordChar, and pcp is left untouched.
    /// </summary>
    public static unsafe int TxGetAcceleratorPos(TeldaZo.TextServices.LQTextHostBase* host, int* pcp) {
        return -2147467263;
    }
    /// <summary>
    /// ANDs the property word at host offset 36 with the caller's mask, so only the requested bits
    /// come back. For example, stored bits 1011 with mask 0011 yield 0011.
    /// </summary>
    public static unsafe int TxGetPropertyBits(TeldaZo.TextServices.LQTextHostBase* host, uint dwMask, uint* pdwBits) {
        *(int*)pdwBits = *(int*)((byte*)host + 36) & (int)dwMask;
        return 0;
    }
    /// <summary>
    /// Accepts every notification and ignores its code and payload, always returning status 0.
    /// </summary>
    public static unsafe int TxNotify(TeldaZo.TextServices.LQTextHostBase* host, uint iNotify, void* pv) {
        return 0;
    }
    /// <summary>
    /// Never supplies an input-method context, so callers get null and TxImmReleaseContext has
    /// nothing to release.
    /// </summary>
    public static unsafe HIMC__* TxImmGetContext(TeldaZo.TextServices.LQTextHostBase* host) {
        return null;
    }
    public static unsafe void TxImmReleaseContext(TeldaZo.TextServices.LQTextHostBase* host, HIMC__* himc) {
    }
    /// <summary>
    /// Always reports a zero-width selection bar.
    /// </summary>
    public static unsafe int TxGetSelectionBarWidth(TeldaZo.TextServices.LQTextHostBase* host, int* lSelBarWidth) {
        *lSelBarWidth = 0;
        return 0;
    }
    /// <summary>
    /// Shared status-0 result for host callbacks that need no work.
    /// </summary>
    public static unsafe int DefaultHostCall(TeldaZo.TextServices.LQTextHostBase* host) {
        return 0;
    }
    /// <summary>
    /// Adds no replacements and leaves the registrar untouched, reporting status 0.
    /// </summary>
    public static unsafe int AddCommonRgsReplacements(TeldaZo.TextServices.TextServicesModule* module, IRegistrarBase* registrar) {
        return 0;
    }
    /// <summary>
    /// Empty destructor: nothing is owned here, so destruction needs no work.
    /// </summary>
    public static unsafe void Destroy(dralaro.bw* value) {
    }
    public static unsafe void Destroy(dralaro.ch* value) {
    }
    /// <summary>
    /// The entry keeps a GCHandle as a 32-bit value at offset 4. Freeing it releases the managed
    /// path object, and zeroing the slot marks the entry as holding nothing.
    /// </summary>
    public static unsafe void Destroy(TeldaZo.TextServices.RichTextGraphicsPathList.Entry* entry) {
        int* pathSlot = (int*)((byte*)entry + 4);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*pathSlot);
        handle.Free();
        *pathSlot = 0;
    }
    /// <summary>
    /// Increments the synchronized reference count that starts at offset 8 of the buffer.
    /// </summary>
    public static unsafe void AddReference(dralaro.NET.System.DotNetByteArrayDataBuffer* buffer) {
        ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)buffer + 8), 0);
    }
    /// <summary>
    /// The size is the 32-bit int at offset 12, widened to ulong for the buffer interface.
    /// </summary>
    public static unsafe ulong GetSize(dralaro.NET.System.DotNetByteArrayDataBuffer* buffer) {
        return (ulong)(*(int*)((byte*)buffer + 12));
    }
    /// <summary>
    /// Resolves the GCHandle stored at offset 8 to the managed array. lock_array_segments then gets
    /// that array, the size from offset 12 and the caller's range and segment limit, and its result
    /// is returned as is.
    /// </summary>
    public static unsafe uint LockData(dralaro.NET.System.DotNetByteArrayDataBuffer* buffer, ulong des_off, ulong des_len, uint max_num_seg, dralaro.I_DataBuffer.locked_data_t* lock_seg) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)((byte*)buffer + 8));
        return lock_array_segments((System.Array)handle.Target, (ulong)(*(int*)((byte*)buffer + 12)), des_off, des_len, max_num_seg, lock_seg);
    }
    /// <summary>
    /// Same handle-to-array lookup as LockData, then read_array_data copies up to des_len bytes
    /// from src_off into dst_buff and reports the count it returns.
    /// </summary>
    public static unsafe ulong ReadData(dralaro.NET.System.DotNetByteArrayDataBuffer* buffer, ulong src_off, byte* dst_buff, ulong des_len) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)((byte*)buffer + 8));
        return read_array_data((System.Array)handle.Target, (ulong)(*(int*)((byte*)buffer + 12)), src_off, dst_buff, des_len);
    }
    /// <summary>
    /// Mirror of ReadData: copies from src_buff into the managed array at dst_off through
    /// write_array_data.
    /// </summary>
    public static unsafe ulong WriteData(dralaro.NET.System.DotNetByteArrayDataBuffer* buffer, ulong dst_off, byte* src_buff, ulong des_len) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)((byte*)buffer + 8));
        return write_array_data((System.Array)handle.Target, (ulong)(*(int*)((byte*)buffer + 12)), dst_off, src_buff, des_len);
    }
    /// <summary>
    /// Only runs the base object destructor on the buffer; this method frees no memory itself.
    /// </summary>
    public static unsafe void ReleaseObject(dralaro.I_DataBuffer* buffer) {
        I_Object_dtor((dralaro.I_Object*)buffer);
    }
    /// <summary>
    /// Locker layout: offset 0 holds a GCHandle to the Bitmap, offset 4 a GCHandle to its
    /// BitmapData, and offset 8 a byte saying whether the locker owns the bitmap.
    /// </summary>
    public static unsafe void Destroy(dralaro.NET.System.Drawing.BitmapLocker* locker) {
        System.Runtime.InteropServices.GCHandle bitmapHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)locker);
        System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)bitmapHandle.Target;
        System.Runtime.InteropServices.GCHandle dataHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)((byte*)locker + 4));
        System.Drawing.Imaging.BitmapData data = (System.Drawing.Imaging.BitmapData)dataHandle.Target;
        // Both handle targets are cleared before unlocking, so a second Destroy finds nulls and
        // neither unlocks nor disposes again. The handles themselves stay allocated.
        dataHandle.Target = null;
        bitmapHandle.Target = null;
        // UnlockBits needs both the bitmap and the data that LockBits returned, so it is skipped
        // when either is missing.
        if ((object)bitmap != null && (object)data != null) {
            bitmap.UnlockBits(data);
        }
        // The bitmap is disposed only when the ownership byte is set, and that byte is then
        // cleared.
        if (*((byte*)locker + 8) != 0 && (object)bitmap != null) {
            ((System.Drawing.Image)bitmap).Dispose();
        }
        *(sbyte*)((byte*)locker + 8) = 0;
    }
    /// <summary>
    /// Fills a two-dimensional layout from the locked BitmapData: dimension 0 walks pixels within a
    /// row, and dimension 1 walks rows by the stride.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_layout_2_t* GetDataLayout(dralaro.NET.System.Drawing.BitmapLocker* locker, dralaro.Imaging.ortho_data_layout_2_t* layout) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)((byte*)locker + 4));
        System.Drawing.Imaging.BitmapData data = (System.Drawing.Imaging.BitmapData)handle.Target;
        // Bits per pixel shifted right by 3 gives whole bytes. A 32-bit format gives 4 and a
        // 24-bit format gives 3, while formats under 8 bits per pixel give 0.
        uint bytesPerPixel = (uint)(System.Drawing.Image.GetPixelFormatSize(data.PixelFormat) >> 3);
        int stride = data.Stride;
        uint height = (uint)data.Height;
        uint width = (uint)data.Width;
        int* fields = (int*)layout;
        // Field order matches the layout Construct below: dimension count, offset, element size,
        // then a length and stride for each dimension. For example, a 100x50 32-bit bitmap with
        // stride 400 gives {2, 0, 4, 100, 4, 50, 400}.
        fields[0] = 2;
        fields[1] = 0;
        fields[2] = (int)bytesPerPixel;
        fields[3] = (int)width;
        fields[4] = (int)bytesPerPixel;
        fields[5] = (int)height;
        // Stride is kept signed because BitmapData.Stride can be negative for bottom-up bitmaps,
        // with Scan0 then pointing at the first row in memory order.
        fields[6] = stride;
        return layout;
    }
    /// <summary>
    /// Returns Scan0 of the BitmapData held at offset 4, which is valid only while the bits stay
    /// locked.
    /// </summary>
    public static unsafe byte* GetDataPointer(dralaro.NET.System.Drawing.BitmapLocker* locker) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)((byte*)locker + 4));
        System.IntPtr scan0 = ((System.Drawing.Imaging.BitmapData)handle.Target).Scan0;
        return (byte*)scan0.ToPointer();
    }
    /// <summary>
    /// A locked bitmap is always exposed as exactly one section.
    /// </summary>
    public static unsafe uint GetSectionCount(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* data) {
        return 1u;
    }
    /// <summary>
    /// The type descriptor pointer is stored as a 32-bit value at offset 20 of the locked data
    /// object.
    /// </summary>
    public static unsafe dralaro.numeric_data_descriptor* GetTypeDescriptor(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* data) {
        return (dralaro.numeric_data_descriptor*)(*(int*)((byte*)data + 20));
    }
    public static unsafe uint GetReservedValue(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* data) {
        return 0u;
    }
    public static unsafe uint GetSectionCount(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace* data) {
        return 1u;
    }
    public static unsafe uint GetReservedValue(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace* data) {
        return 0u;
    }
    /// <summary>
    /// The transform stores six doubles row-major as m00, m01, t0, m10, m11, t1. GDI+ Matrix takes
    /// (m11, m12, m21, m22, dx, dy) for row vectors, so the linear part is transposed. For example,
    /// a translation stored as {1, 0, 5, 0, 1, 7} becomes Matrix(1, 0, 0, 1, 5, 7).
    /// </summary>
    public static unsafe System.Drawing.Drawing2D.Matrix ToMatrix(dralaro.geometry.ah* trans) {
        double* m = (double*)trans;
        return new System.Drawing.Drawing2D.Matrix((float)m[0], (float)m[3], (float)m[1], (float)m[4], (float)m[2], (float)m[5]);
    }
    /// <summary>
    /// Inverse of ToMatrix: Elements come back in GDI+ order [m11, m12, m21, m22, dx, dy] and are
    /// written back transposed into the row-major six-double layout, widened from float to double.
    /// </summary>
    public static unsafe dralaro.geometry.ah* FromMatrix(dralaro.geometry.ah* result, System.Drawing.Drawing2D.Matrix matrix) {
        float[] elements = matrix.Elements;
        double* m = (double*)result;
        m[0] = elements[0];
        m[1] = elements[2];
        m[2] = elements[4];
        m[3] = elements[1];
        m[4] = elements[3];
        m[5] = elements[5];
        return result;
    }
    /// <summary>
    /// The source holds 25 doubles row-major. Writing each value to [column, row] stores the
    /// transpose, because ColorMatrix applies to row vectors while Transform below multiplies
    /// column vectors. Values are narrowed to float.
    /// </summary>
    public static unsafe System.Drawing.Imaging.ColorMatrix ToColorMatrix(dralaro.geometry.av* trans) {
        System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix();
        double* values = (double*)trans;
        for (int row = 0; row < 5; row++) {
            for (int column = 0; column < 5; column++) {
                colorMatrix[column, row] = (float)values[row * 5 + column];
            }
        }
        return colorMatrix;
    }
    /// <summary>
    /// Increments the synchronized reference count at offset 8 of the stream wrapper.
    /// </summary>
    public static unsafe void AddReference(dralaro.NET.System.IO.DotNetStream* stream) {
        ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)stream + 8), 0);
    }
    /// <summary>
    /// Resolves the GCHandle at offset 8 to the wrapped Stream and returns its Length reinterpreted
    /// as unsigned.
    /// </summary>
    public static unsafe ulong GetStreamLength(dralaro.NET.System.IO.DotNetStream* stream) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)((byte*)stream + 8));
        return (ulong)((System.IO.Stream)handle.Target).Length;
    }
    /// <summary>
    /// The ulong size is cast to long before SetLength, so sizes above long.MaxValue wrap to
    /// negative values.
    /// </summary>
    public static unsafe void SetStreamLength(dralaro.NET.System.IO.DotNetStream* stream, ulong size) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)((byte*)stream + 8));
        ((System.IO.Stream)handle.Target).SetLength((long)size);
    }
    /// <summary>
    /// Returns the wrapped Stream's Position, found through the GCHandle at offset 8.
    /// </summary>
    public static unsafe ulong GetStreamPosition(dralaro.NET.System.IO.DotNetStream* stream) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)((byte*)stream + 8));
        return (ulong)((System.IO.Stream)handle.Target).Position;
    }
    /// <summary>
    /// Runs the base object destructor on the stream without freeing its storage here.
    /// </summary>
    public static unsafe void ReleaseObject(dralaro.IO.I_Stream* stream) {
        I_Object_dtor((dralaro.I_Object*)stream);
    }
    /// <summary>
    /// No-op constructors: these types need no initialization, and the copy forms ignore the
    /// source.
    /// </summary>
    public static unsafe std.u* Construct(std.u* value) {
        return value;
    }
    public static unsafe std.u* Construct(std.u* value, std.u* other) {
        return value;
    }
    public static unsafe std.w* Construct(std.w* value) {
        return value;
    }
    public static unsafe std.w* Construct(std.w* value, std.w* other) {
        return value;
    }
    /// <summary>
    /// A sentry is treated as ready when the byte at offset 4 is nonzero; the U1 marshalling passes
    /// the result as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsSentryOk(std.ae.sentry* sentry) {
        return *((byte*)sentry + 4) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsSentryOk(std.af.sentry* sentry) {
        return *((byte*)sentry + 4) != 0;
    }
    /// <summary>
    /// Default point construction leaves both coordinates as they are.
    /// </summary>
    public static unsafe dralaro.ag* Construct(dralaro.ag* point) {
        return point;
    }
    /// <summary>
    /// A point is two doubles, x at offset 0 and y at offset 8.
    /// </summary>
    public static unsafe dralaro.ag* Construct(dralaro.ag* point, double x, double y) {
        *(double*)point = x;
        *(double*)((byte*)point + 8) = y;
        return point;
    }
    /// <summary>
    /// Reads x from the same two-double layout that dralaro.ag uses.
    /// </summary>
    public static unsafe double GetX(dralaro.df* point) {
        return *(double*)point;
    }
    public static unsafe double GetY(dralaro.df* point) {
        return *(double*)((byte*)point + 8);
    }
    /// <summary>
    /// Copies exactly the six doubles of t2 into result through copy_doubles.
    /// </summary>
    public static unsafe dralaro.geometry.ah* Construct(dralaro.geometry.ah* result, dralaro.geometry.ah* t2) {
        copy_doubles((double*)t2, (double*)t2 + 6, (double*)result, default(std._Scalar_ptr_iterator_tag));
        return result;
    }
    /// <summary>
    /// Identity initialization is delegated to SetIdentity.
    /// </summary>
    public static unsafe dralaro.geometry.ah* Construct(dralaro.geometry.ah* result, dralaro.operation.identity op) {
        SetIdentity(result, op);
        return result;
    }
    /// <summary>
    /// Stores the values row by row as {m00, m01, t0, m10, m11, t1}, the order ToMatrix and
    /// FromMatrix rely on.
    /// </summary>
    public static unsafe dralaro.geometry.ah* Construct(dralaro.geometry.ah* result, double m00, double m01, double t0, double m10, double m11, double t1) {
        double* m = (double*)result;
        m[0] = m00;
        m[1] = m01;
        m[2] = t0;
        m[3] = m10;
        m[4] = m11;
        m[5] = t1;
        return result;
    }
    /// <summary>
    /// A rectangle is four doubles {x1, y1, x2, y2}; the default is all zeros.
    /// </summary>
    public static unsafe dralaro.geometry.ai* Construct(dralaro.geometry.ai* rect) {
        double* r = (double*)rect;
        r[0] = 0d;
        r[1] = 0d;
        r[2] = 0d;
        r[3] = 0d;
        return rect;
    }
    /// <summary>
    /// Sets both corners to the same point, giving a rectangle of width and height 0.
    /// </summary>
    public static unsafe dralaro.geometry.ai* SetToPoint(dralaro.geometry.ai* rect, dralaro.ag* x1y1_) {
        double x = *(double*)x1y1_;
        double y = *(double*)((byte*)x1y1_ + 8);
        double* r = (double*)rect;
        r[0] = x;
        r[1] = y;
        r[2] = x;
        r[3] = y;
        return rect;
    }
    /// <summary>
    /// Width is x2 minus x1 with no normalization, so a rectangle whose second corner lies left of
    /// the first gives a negative width. For {1, 2, 4, 6} the width is 3.
    /// </summary>
    public static unsafe double GetWidth(dralaro.geometry.ai* rect) {
        return *(double*)((byte*)rect + 16) - *(double*)rect;
    }
    /// <summary>
    /// Height is y2 minus y1 the same way, so {1, 2, 4, 6} gives 4.
    /// </summary>
    public static unsafe double GetHeight(dralaro.geometry.ai* rect) {
        return *(double*)((byte*)rect + 24) - *(double*)((byte*)rect + 8);
    }
    /// <summary>
    /// "Top" uses y1 and "left" uses x1, so for {1, 2, 4, 6} this yields (1, 2).
    /// </summary>
    public static unsafe dralaro.ag* GetTopLeft(dralaro.geometry.ai* rect, dralaro.ag* point) {
        double y = *(double*)((byte*)rect + 8);
        *(double*)point = *(double*)rect;
        *(double*)((byte*)point + 8) = y;
        return point;
    }
    /// <summary>
    /// Pairs x1 with y2, so for {1, 2, 4, 6} this yields (1, 6).
    /// </summary>
    public static unsafe dralaro.ag* GetBottomLeft(dralaro.geometry.ai* rect, dralaro.ag* point) {
        double y = *(double*)((byte*)rect + 24);
        *(double*)point = *(double*)rect;
        *(double*)((byte*)point + 8) = y;
        return point;
    }
    /// <summary>
    /// Pairs x2 with y1, so for {1, 2, 4, 6} this yields (4, 2).
    /// </summary>
    public static unsafe dralaro.ag* GetTopRight(dralaro.geometry.ai* rect, dralaro.ag* point) {
        double y = *(double*)((byte*)rect + 8);
        *(double*)point = *(double*)((byte*)rect + 16);
        *(double*)((byte*)point + 8) = y;
        return point;
    }
    /// <summary>
    /// Pairs x2 with y2, so for {1, 2, 4, 6} this yields (4, 6).
    /// </summary>
    public static unsafe dralaro.ag* GetBottomRight(dralaro.geometry.ai* rect, dralaro.ag* point) {
        double y = *(double*)((byte*)rect + 24);
        *(double*)point = *(double*)((byte*)rect + 16);
        *(double*)((byte*)point + 8) = y;
        return point;
    }
    /// <summary>
    /// Ignores value and writes the same fixed 16-byte class identifier as four 32-bit ints.
    /// </summary>
    public static unsafe dralaro.guid_t* GetClassGuid(dralaro.cr* value, dralaro.guid_t* guid) {
        int* parts = (int*)guid;
        parts[0] = 657762411;
        parts[1] = 1054492256;
        parts[2] = -1877647401;
        parts[3] = -1917765639;
        return guid;
    }
    /// <summary>
    /// The smart pointer is a single 32-bit interface pointer slot, and it starts empty.
    /// </summary>
    public static unsafe IUnknownPtr* Construct(IUnknownPtr* comPtr) {
        *(int*)comPtr = 0;
        return comPtr;
    }
    /// <summary>
    /// An empty slot is reported through _com_issue_error with a fixed failure status rather than
    /// returning null.
    /// </summary>
    public static unsafe IUnknown* GetInterface(IUnknownPtr* comPtr) {
        if (*(int*)comPtr == 0) {
            _com_issue_error(-2147467261);
        }
        return (IUnknown*)(*(int*)comPtr);
    }
    /// <summary>
    /// Copying shares the manager. The pointer is duplicated, and the count at the start of the
    /// manager is incremented only when the pointer is nonzero.
    /// </summary>
    public static unsafe boost.an* Construct(boost.an* result, boost.an* rhs) {
        int pointer = *(int*)rhs;
        *(int*)result = pointer;
        if (pointer != 0) {
            ref_count_add_ref((dralaro.synchronized_ref_count*)pointer, 0);
        }
        return result;
    }
    /// <summary>
    /// Releases one reference. When ref_count_release returns 0, the manager's destructor runs and
    /// its memory is deleted. The slot itself is not cleared.
    /// </summary>
    public static unsafe void Destroy(boost.an* managerPtr) {
        uint pointer = (uint)(*(int*)managerPtr);
        if (pointer != 0u) {
            dralaro.Imaging.ImagingManager* manager = (dralaro.Imaging.ImagingManager*)pointer;
            if (ref_count_release((dralaro.synchronized_ref_count*)manager) == 0) {
                ImagingManager_dtor(manager);
                delete(manager);
            }
        }
    }
    /// <summary>
    /// Returns the raw manager pointer without touching the reference count.
    /// </summary>
    public static unsafe dralaro.Imaging.ImagingManager* GetManager(boost.an* managerPtr) {
        return (dralaro.Imaging.ImagingManager*)(*(int*)managerPtr);
    }
    /// <summary>
    /// GCHandle.Alloc makes a normal handle, which keeps the Bitmap reachable from unmanaged
    /// memory. Its value is stored as a 32-bit int, and Destroy must later free it.
    /// </summary>
    public static unsafe BitmapRoot* Construct(BitmapRoot* root, System.Drawing.Bitmap t) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        System.IntPtr pointer = (System.IntPtr)handle;
        *(int*)root = pointer.ToInt32();
        return root;
    }
    /// <summary>
    /// Frees the handle from Construct and zeroes the slot; each Construct needs exactly one
    /// Destroy.
    /// </summary>
    public static unsafe void Destroy(BitmapRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        handle.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// Reuses the existing handle and only changes its target, so the root must already be
    /// constructed.
    /// </summary>
    public static unsafe BitmapRoot* Assign(BitmapRoot* root, System.Drawing.Bitmap t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        handle.Target = (object)t;
        return root;
    }
    /// <summary>
    /// GetBitmap and ToBitmap are identical lookups through the stored handle.
    /// </summary>
    public static unsafe System.Drawing.Bitmap GetBitmap(BitmapRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        return (System.Drawing.Bitmap)handle.Target;
    }
    public static unsafe System.Drawing.Bitmap ToBitmap(BitmapRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        return (System.Drawing.Bitmap)handle.Target;
    }
    /// <summary>
    /// Same handle-owning pattern as BitmapRoot, applied to BitmapData.
    /// </summary>
    public static unsafe BitmapDataRoot* Construct(BitmapDataRoot* root, System.Drawing.Imaging.BitmapData t) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        System.IntPtr pointer = (System.IntPtr)handle;
        *(int*)root = pointer.ToInt32();
        return root;
    }
    public static unsafe void Destroy(BitmapDataRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        handle.Free();
        *(int*)root = 0;
    }
    public static unsafe BitmapDataRoot* Assign(BitmapDataRoot* root, System.Drawing.Imaging.BitmapData t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        handle.Target = (object)t;
        return root;
    }
    public static unsafe System.Drawing.Imaging.BitmapData GetBitmapData(BitmapDataRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        return (System.Drawing.Imaging.BitmapData)handle.Target;
    }
    public static unsafe System.Drawing.Imaging.BitmapData ToBitmapData(BitmapDataRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        return (System.Drawing.Imaging.BitmapData)handle.Target;
    }
    /// <summary>
    /// Section layout: offset 0 holds the dimension count, offset 4 the data pointer and offset 8
    /// the type descriptor. The default form zeroes all three.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* Construct(dralaro.Imaging.ortho_data_section_2_t* section) {
        *(int*)((byte*)section + 4) = 0;
        *(int*)((byte*)section + 8) = 0;
        *(int*)section = 0;
        return section;
    }
    /// <summary>
    /// Delegates to the generic section constructor with the dimension count fixed at 2.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* Construct(dralaro.Imaging.ortho_data_section_2_t* section, byte* data_ptr, dralaro.numeric_data_descriptor* type_desc, dralaro.Imaging.ortho_data_layout_n_t* data_layout) {
        ortho_data_section_ctor((dralaro.Imaging.ortho_data_section_n_t*)section, 2u, data_ptr, type_desc, data_layout);
        return section;
    }
    /// <summary>
    /// Copies this section into data_sect through ortho_data_section_get_section, using at most
    /// max_dim dimensions.
    /// </summary>
    public static unsafe void CopySection(dralaro.Imaging.ortho_data_section_2_t* section, uint max_dim, dralaro.Imaging.ortho_data_section_n_t* data_sect) {
        ortho_data_section_get_section((dralaro.Imaging.ortho_data_section_n_t*)section, max_dim, data_sect);
    }
    /// <summary>
    /// Uses the section's own dimension count from offset 0 as the limit.
    /// </summary>
    public static unsafe void CopySection(dralaro.Imaging.ortho_data_section_2_t* section, dralaro.Imaging.ortho_data_section_n_t* data_sect) {
        ortho_data_section_get_section((dralaro.Imaging.ortho_data_section_n_t*)section, (uint)(*(int*)section), data_sect);
    }
    public static unsafe uint GetDimensionCount(dralaro.Imaging.ortho_data_section_2_t* section) {
        return (uint)(*(int*)section);
    }
    public static unsafe byte* GetDataPointer(dralaro.Imaging.ortho_data_section_2_t* section) {
        return (byte*)(*(int*)((byte*)section + 4));
    }
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* SetDataPointer(dralaro.Imaging.ortho_data_section_2_t* section, byte* data_ptr) {
        *(int*)((byte*)section + 4) = (int)data_ptr;
        return section;
    }
    public static unsafe dralaro.numeric_data_descriptor* GetTypeDescriptor(dralaro.Imaging.ortho_data_section_2_t* section) {
        return (dralaro.numeric_data_descriptor*)(*(int*)((byte*)section + 8));
    }
    /// <summary>
    /// The element count is computed by ortho_data_section_get_size on the generic view of this
    /// section.
    /// </summary>
    public static unsafe uint GetElementCount(dralaro.Imaging.ortho_data_section_2_t* section) {
        return ortho_data_section_get_size((dralaro.Imaging.ortho_data_section_n_t*)section);
    }
    /// <summary>
    /// Delegates to compute_max_sizes, which fills and returns the caller's size buffer.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_size_n_t* GetDataSize(dralaro.Imaging.ortho_data_section_2_t* section, uint max_dim, dralaro.Imaging.ortho_data_size_n_t* size) {
        return compute_max_sizes(max_dim, (dralaro.Imaging.ortho_data_section_n_t*)section, size);
    }
    /// <summary>
    /// The two-dimensional section shares its leading layout with the generic form, so a pointer
    /// cast is enough.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_n_t* AsSection(dralaro.Imaging.ortho_data_section_2_t* section) {
        return (dralaro.Imaging.ortho_data_section_n_t*)section;
    }
    /// <summary>
    /// Writes the dimension count 2, the byte offset and element size, then the length and signed
    /// stride for each dimension, the same order GetDataLayout uses.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_layout_2_t* Construct(dralaro.Imaging.ortho_data_layout_2_t* layout, int offset, uint elem_size, uint l_0, int s_0, uint l_1, int s_1) {
        int* fields = (int*)layout;
        fields[0] = 2;
        fields[1] = offset;
        fields[2] = (int)elem_size;
        fields[3] = (int)l_0;
        fields[4] = s_0;
        fields[5] = (int)l_1;
        fields[6] = s_1;
        return layout;
    }
    public static unsafe dralaro.Imaging.ortho_data_layout_n_t* AsLayout(dralaro.Imaging.ortho_data_layout_2_t* layout) {
        return (dralaro.Imaging.ortho_data_layout_n_t*)layout;
    }
    /// <summary>
    /// Same handle-owning pattern as BitmapRoot, applied to a Graphics object.
    /// </summary>
    public static unsafe GraphicsRoot* Construct(GraphicsRoot* root, System.Drawing.Graphics t) {
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        System.IntPtr pointer = (System.IntPtr)handle;
        *(int*)root = pointer.ToInt32();
        return root;
    }
    public static unsafe void Destroy(GraphicsRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        handle.Free();
        *(int*)root = 0;
    }
    public static unsafe GraphicsRoot* Assign(GraphicsRoot* root, System.Drawing.Graphics t) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        handle.Target = (object)t;
        return root;
    }
    public static unsafe System.Drawing.Graphics GetGraphics(GraphicsRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        return (System.Drawing.Graphics)handle.Target;
    }
    public static unsafe System.Drawing.Graphics ToGraphics(GraphicsRoot* root) {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)root);
        return (System.Drawing.Graphics)handle.Target;
    }
    /// <summary>
    /// Default construction leaves the 25 doubles as they are; use the identity form to get defined
    /// values.
    /// </summary>
    public static unsafe dralaro.geometry.av* Construct(dralaro.geometry.av* result) {
        return result;
    }
    /// <summary>
    /// A color transform is 25 doubles, a 5x5 matrix in row-major order.
    /// </summary>
    public static unsafe dralaro.geometry.av* Construct(dralaro.geometry.av* result, dralaro.geometry.av* t2) {
        copy_doubles((double*)t2, (double*)t2 + 25, (double*)result, default(std._Scalar_ptr_iterator_tag));
        return result;
    }
    public static unsafe dralaro.geometry.av* Construct(dralaro.geometry.av* result, dralaro.operation.identity op) {
        SetIdentity(result, op);
        return result;
    }
    /// <summary>
    /// Copying is skipped when source and destination are the same object.
    /// </summary>
    public static unsafe dralaro.geometry.av* Assign(dralaro.geometry.av* result, dralaro.geometry.av* t2) {
        if (t2 != result) {
            copy_doubles((double*)t2, (double*)t2 + 25, (double*)result, default(std._Scalar_ptr_iterator_tag));
        }
        return result;
    }
    public static unsafe dralaro.geometry.av* Assign(dralaro.geometry.av* result, dralaro.operation.identity op) {
        SetIdentity(result, op);
        return result;
    }
    /// <summary>
    /// Computes p_d[r] as the sum over c of T[r*5 + c] * p_s[c], a 5x5 matrix times a column
    /// vector. For example, the identity with T[4] = 0.5 and p_s = {a, b, c, d, 1} gives first
    /// component a + 0.5. Outputs are written while later rows still read p_s, so p_d must not
    /// overlap p_s.
    /// </summary>
    public static unsafe void Transform(dralaro.geometry.av* transform, double* p_s, double* p_d) {
        double* row = (double*)transform;
        for (int rowIndex = 0; rowIndex < 5; rowIndex++) {
            double sum = 0d;
            for (int column = 0; column < 5; column++) {
                sum = p_s[column] * row[column] + sum;
            }
            *p_d = sum;
            p_d++;
            row += 5;
        }
    }
    /// <summary>
    /// Zeroes the two 32-bit fields.
    /// </summary>
    public static unsafe dralaro.aw* Construct(dralaro.aw* value) {
        *(int*)value = 0;
        *(int*)((byte*)value + 4) = 0;
        return value;
    }
    /// <summary>
    /// A range holds begin and end char pointers as 32-bit values; the default is an empty range.
    /// </summary>
    public static unsafe dralaro.wchar_range* Construct(dralaro.wchar_range* range) {
        *(int*)range = 0;
        *(int*)((byte*)range + 4) = 0;
        return range;
    }
    public static unsafe dralaro.wchar_range* Construct(dralaro.wchar_range* range, char* beg, char* end) {
        *(int*)range = (int)beg;
        *(int*)((byte*)range + 4) = (int)end;
        return range;
    }
    public static unsafe dralaro.wchar_range* Assign(dralaro.wchar_range* range, char* beg, char* end) {
        *(int*)range = (int)beg;
        *(int*)((byte*)range + 4) = (int)end;
        return range;
    }
    /// <summary>
    /// The byte distance from begin to end is halved because each char is 2 bytes, so a 10-byte
    /// span gives 5. Subtraction binds before the shift.
    /// </summary>
    public static unsafe uint GetLength(dralaro.wchar_range* range) {
        return (uint)(*(int*)((byte*)range + 4) - *(int*)range >> 1);
    }
    /// <summary>
    /// Same computation as GetLength.
    /// </summary>
    public static unsafe uint GetSize(dralaro.wchar_range* range) {
        return (uint)(*(int*)((byte*)range + 4) - *(int*)range >> 1);
    }
    public static unsafe char* GetBegin(dralaro.wchar_range* range) {
        return (char*)(*(int*)range);
    }
    /// <summary>
    /// Three 32-bit fields: the buffer pointer at 0, the element count at 4, and a third field at
    /// 8, all starting at zero.
    /// </summary>
    public static unsafe ATL.dn* Construct(ATL.dn* array) {
        *(int*)array = 0;
        *(int*)((byte*)array + 4) = 0;
        *(int*)((byte*)array + 8) = 0;
        return array;
    }
    /// <summary>
    /// Frees the buffer only when one exists, then resets all three fields, so calling it again is
    /// harmless.
    /// </summary>
    public static unsafe void Free(ATL.dn* array) {
        uint data = (uint)(*(int*)array);
        if (data != 0u) {
            free((void*)data);
            *(int*)array = 0;
        }
        *(int*)((byte*)array + 4) = 0;
        *(int*)((byte*)array + 8) = 0;
    }
    /// <summary>
    /// Returns the element count at offset 4.
    /// </summary>
    public static unsafe int GetCount(ATL.dn* array) {
        return *(int*)((byte*)array + 4);
    }
    /// <summary>
    /// Does the same work as Free, so an array destroyed after Free releases nothing twice.
    /// </summary>
    public static unsafe void Destroy(ATL.dn* array) {
        uint data = (uint)(*(int*)array);
        if (data != 0u) {
            free((void*)data);
            *(int*)array = 0;
        }
        *(int*)((byte*)array + 4) = 0;
        *(int*)((byte*)array + 8) = 0;
    }
}
