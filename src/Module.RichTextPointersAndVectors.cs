internal partial class Module {
    /// <summary>
    /// Reads an array header whose word at offset 0 holds the data address and whose word at offset
    /// 4 holds the element count, with 2-byte elements. For example, with data at 4096 and a count
    /// of 10, index 3 gives 4096 + 3*2 = 4102. A negative index or one at or past the count skips
    /// the address arithmetic.
    /// </summary>
    public static unsafe ushort* GetArrayElement(ATL.dn* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 4)) {
            return (ushort*)(nIndex * 2 + *(int*)array);
        }
        // Out-of-range indexes end here. RaiseException is passed a fixed code with flag 1, and
        // null is returned only if that call comes back.
        RaiseException(3221225612u, 1u, 0u, null);
        return null;
    }
    /// <summary>
    /// Pairs with ReleaseIntrusivePtr: every copy made here adds one to the shared count, so each
    /// holder must later be released once to balance it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe boost.bp* CopyIntrusivePtr(boost.bp* ptr, boost.bp* rhs) {
        // The pointee address is copied before the count is touched, so the new holder already owns
        // it when ref_count_add_ref is called. A null source leaves a null copy and skips the
        // count.
        int target = *(int*)rhs;
        *(int*)ptr = target;
        if (target != 0) {
            ref_count_add_ref((dralaro.synchronized_ref_count*)target, 0);
        }
        return ptr;
    }
    /// <summary>
    /// Releases one holder's share of a counted object. The holder's own field is not cleared here,
    /// so the holder must not be read or released again afterwards.
    /// </summary>
    public static unsafe void ReleaseIntrusivePtr(boost.bp* ptr) {
        int target;
        uint raw = (uint)(*(int*)ptr);
        if (raw != 0u) {
            target = (int)raw;
            // Only the holder whose decrement makes ref_count_release return zero tears the object
            // down. It runs DestroyCountedObject and then frees the memory, in that order, so the
            // object's cleanup sees valid storage.
            if (ref_count_release((dralaro.synchronized_ref_count*)target) == 0) {
                DestroyCountedObject(target);
                delete((void*)target);
            }
        }
    }
    /// <summary>
    /// A rect is four ints at offsets 0, 4, 8 and 12, read back by GetRectX1, GetRectY1, GetRectX2
    /// and GetRectY2. This overload zeroes all four, giving an empty rect at the origin.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.geometry.bq* InitRect(dralaro.geometry.bq* rect) {
        *(int*)rect = 0;
        *(int*)((nint)rect + 4) = 0;
        *(int*)((nint)rect + 8) = 0;
        *(int*)((nint)rect + 12) = 0;
        return rect;
    }
    /// <summary>
    /// Fills the four int coordinates from pointers rather than values, so callers can pass
    /// addresses of existing fields.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.geometry.bq* InitRect(dralaro.geometry.bq* rect, int* x1_, int* y1_, int* x2_, int* y2_) {
        // y2, x2 and y1 are read into locals, and x1 is read by the first store, before anything
        // is written to rect. So arguments that point into rect itself still supply the old
        // values.
        int y1, x2;
        int y2 = *y2_;
        x2 = *x2_;
        y1 = *y1_;
        *(int*)rect = *x1_;
        *(int*)((nint)rect + 4) = y1;
        *(int*)((nint)rect + 8) = x2;
        *(int*)((nint)rect + 12) = y2;
        return rect;
    }
    /// <summary>
    /// The width is x2 minus x1 and is not clamped. For a rect (10, 20, 50, 80) the width is 50 -
    /// 10 = 40, and a rect with x2 below x1 gives a negative width.
    /// </summary>
    public static unsafe int GetRectWidth(dralaro.geometry.bq* rect) {
        return *(int*)((nint)rect + 8) - *(int*)rect;
    }
    /// <summary>
    /// The height is y2 minus y1. For the rect (10, 20, 50, 80) it is 80 - 20 = 60.
    /// </summary>
    public static unsafe int GetRectHeight(dralaro.geometry.bq* rect) {
        return *(int*)((nint)rect + 12) - *(int*)((nint)rect + 4);
    }
    /// <summary>
    /// Each corner getter writes an x at offset 0 and a y at offset 4 of point and returns point.
    /// For the rect (10, 20, 50, 80), the top-left is (10, 20).
    /// </summary>
    public static unsafe dralaro.ck* GetRectTopLeft(dralaro.geometry.bq* rect, dralaro.ck* point) {
        int y = *(int*)((nint)rect + 4);
        *(int*)point = *(int*)rect;
        *(int*)((nint)point + 4) = y;
        return point;
    }
    /// <summary>
    /// Combines x1 with y2. For the rect (10, 20, 50, 80) this gives (10, 80).
    /// </summary>
    public static unsafe dralaro.ck* GetRectBottomLeft(dralaro.geometry.bq* rect, dralaro.ck* point) {
        int y = *(int*)((nint)rect + 12);
        *(int*)point = *(int*)rect;
        *(int*)((nint)point + 4) = y;
        return point;
    }
    /// <summary>
    /// Combines x2 with y1, giving (50, 20) for the rect (10, 20, 50, 80).
    /// </summary>
    public static unsafe dralaro.ck* GetRectTopRight(dralaro.geometry.bq* rect, dralaro.ck* point) {
        int y = *(int*)((nint)rect + 4);
        *(int*)point = *(int*)((nint)rect + 8);
        *(int*)((nint)point + 4) = y;
        return point;
    }
    /// <summary>
    /// Combines x2 with y2, giving (50, 80) for the rect (10, 20, 50, 80).
    /// </summary>
    public static unsafe dralaro.ck* GetRectBottomRight(dralaro.geometry.bq* rect, dralaro.ck* point) {
        int y = *(int*)((nint)rect + 12);
        *(int*)point = *(int*)((nint)rect + 8);
        *(int*)((nint)point + 4) = y;
        return point;
    }
    /// <summary>
    /// Starts the holder empty, with a zero interface pointer. Nothing is AddRef'd here.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe ITextHostPtr* InitTextHostPtr(ITextHostPtr* ptr) {
        *(int*)ptr = 0;
        return ptr;
    }
    /// <summary>
    /// Unlike GetTextServices, this returns the stored pointer without checking it, so an empty
    /// holder yields null.
    /// </summary>
    public static unsafe dralaro.Win32.RichEdit.ITextHost* GetTextHost(ITextHostPtr* ptr) {
        return (dralaro.Win32.RichEdit.ITextHost*)(*(int*)ptr);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe ITextServicesPtr* InitTextServicesPtr(ITextServicesPtr* ptr) {
        *(int*)ptr = 0;
        return ptr;
    }
    /// <summary>
    /// An empty holder does not return null. It calls _com_issue_error with a fixed HRESULT first,
    /// so callers get a non-null interface or that error path.
    /// </summary>
    public static unsafe dralaro.Win32.RichEdit.ITextServices* GetTextServices(ITextServicesPtr* ptr) {
        if (*(int*)ptr == 0) {
            _com_issue_error(-2147467261);
        }
        return (dralaro.Win32.RichEdit.ITextServices*)(*(int*)ptr);
    }
    /// <summary>
    /// Repeats the GetTextServices check, so dereferencing an empty holder takes the same error
    /// path.
    /// </summary>
    public static unsafe dralaro.Win32.RichEdit.ITextServices* DereferenceTextServices(ITextServicesPtr* ptr) {
        if (*(int*)ptr == 0) {
            _com_issue_error(-2147467261);
        }
        return (dralaro.Win32.RichEdit.ITextServices*)(*(int*)ptr);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe bt* InitComPtr(bt* ptr) {
        *(int*)ptr = 0;
        return ptr;
    }
    /// <summary>
    /// The reference count lives in the int at offset 4 of the object. InterlockedIncrement raises
    /// it atomically and returns the new value, so a count of 1 becomes 1 + 1 = 2 and 2 is
    /// returned.
    /// </summary>
    public static unsafe uint AddRef(ATL.co* obj) {
        return (uint)InterlockedIncrement((int*)((nint)obj + 4));
    }
    /// <summary>
    /// With add_ref false the holder adopts a reference the caller already owns, leaving the count
    /// unchanged. With add_ref true it takes a new reference. A null p is stored as-is and never
    /// counted.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe boost.bx* InitLayoutPtr(boost.bx* ptr, TeldaZo.TextServices.LQFormattedTextLayoutBase* p, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool add_ref) {
        *(int*)ptr = (int)p;
        if (p != null && add_ref) {
            ref_count_add_ref((dralaro.synchronized_ref_count*)p, 0);
        }
        return ptr;
    }
    /// <summary>
    /// Same release pattern as ReleaseIntrusivePtr, but the teardown runs
    /// DestroyFormattedTextLayout before delete. The holder's field is left unchanged.
    /// </summary>
    public static unsafe void ReleaseLayoutPtr(boost.bx* ptr) {
        int target;
        uint raw = (uint)(*(int*)ptr);
        if (raw != 0u) {
            target = (int)raw;
            if (ref_count_release((dralaro.synchronized_ref_count*)target) == 0) {
                DestroyFormattedTextLayout((TeldaZo.TextServices.LQFormattedTextLayoutBase*)target);
                delete((void*)target);
            }
        }
    }
    /// <summary>
    /// Returns the raw pointer without touching the count, so the result is only valid while some
    /// holder keeps the layout alive.
    /// </summary>
    public static unsafe TeldaZo.TextServices.LQFormattedTextLayoutBase* GetLayout(boost.bx* ptr) {
        return (TeldaZo.TextServices.LQFormattedTextLayoutBase*)(*(int*)ptr);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsLayoutPtrNull(boost.bx* ptr) {
        return *(int*)ptr == 0;
    }
    /// <summary>
    /// The vector keeps three pointers: first at offset 4, last at offset 8 and end of storage at
    /// offset 12. Zeroing all three gives an empty vector with no buffer. The word at offset 0 is
    /// left untouched.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.bz* InitByteVector(std.bz* vector) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        return vector;
    }
    /// <summary>
    /// Frees the buffer, if any, without running per-element cleanup. Resetting the three pointers
    /// afterwards makes a second call, or a later size query, see an empty vector.
    /// </summary>
    public static unsafe void DestroyByteVector(std.bz* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            delete((void*)first);
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// The size in bytes is last minus first. With first at 4096 and last at 4112 it is 16, and a
    /// vector with no buffer reports 0.
    /// </summary>
    public static unsafe uint GetByteVectorSize(std.bz* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        int size;
        if (first == 0u) {
            size = 0;
        } else {
            size = *(int*)((nint)vector + 8) - (int)first;
        }
        return (uint)size;
    }
    /// <summary>
    /// Uses the same three-pointer layout as the byte vector, with 2-byte elements.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ca* InitCharVector(std.ca* vector) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        return vector;
    }
    /// <summary>
    /// Releases only the raw buffer, then resets the pointers so the vector reads as empty.
    /// </summary>
    public static unsafe void DestroyCharVector(std.ca* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            delete((void*)first);
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// The byte distance is halved to count 2-byte elements. With first at 4096 and last at 4106,
    /// (4106 - 4096) &gt;&gt; 1 = 5.
    /// </summary>
    public static unsafe uint GetCharVectorSize(std.ca* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        int size;
        if (first == 0u) {
            size = 0;
        } else {
            size = *(int*)((nint)vector + 8) - (int)first >> 1;
        }
        return (uint)size;
    }
    /// <summary>
    /// The colour's bytes are stored blue at offset 0, green at 1, red at 2 and alpha at 3. These
    /// getters return addresses into the colour, so writes through them change it in place.
    /// </summary>
    public static unsafe byte* GetRed(dralaro.cd* color) {
        return (byte*)((nint)color + 2);
    }
    public static unsafe byte* GetGreen(dralaro.cd* color) {
        return (byte*)((nint)color + 1);
    }
    public static unsafe byte* GetBlue(dralaro.cd* color) {
        return (byte*)color;
    }
    /// <summary>
    /// Allocates a GCHandle to the path and stores it as a 32-bit int in the root. While the handle
    /// lives, the garbage collector keeps the path alive, and FreeGraphicsPathRoot must be called
    /// once to let it go.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe GraphicsPathRoot* InitGraphicsPathRoot(GraphicsPathRoot* root, System.Drawing.Drawing2D.GraphicsPath t) {
        System.Runtime.InteropServices.GCHandle handle;
        System.Runtime.InteropServices.GCHandle allocated = System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        handle = allocated;
        System.IntPtr handlePtr = (System.IntPtr)handle;
        *(int*)root = handlePtr.ToInt32();
        return root;
    }
    /// <summary>
    /// Copies a root by allocating a second, independent handle to the same GraphicsPath. Each root
    /// then frees only its own handle and does not release the path for the other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe GraphicsPathRoot* InitGraphicsPathRoot(GraphicsPathRoot* root, GraphicsPathRoot* r) {
        System.Runtime.InteropServices.GCHandle handle, allocated;
        nint sourcePtr;
        sourcePtr = default(nint);
        sourcePtr = new System.IntPtr(*(int*)r);
        System.IntPtr handlePtr;
        // Turns the stored int back into a GCHandle so its Target can be read. The source root
        // must still hold a live handle.
        System.Runtime.InteropServices.GCHandle source = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)sourcePtr;
        allocated = System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        handle = allocated;
        handlePtr = (System.IntPtr)handle;
        *(int*)root = handlePtr.ToInt32();
        return root;
    }
    /// <summary>
    /// Frees the handle and zeroes the root. A zero root cannot be converted back to a GCHandle, so
    /// any later Get or Dereference call on this root would throw.
    /// </summary>
    public static unsafe void FreeGraphicsPathRoot(GraphicsPathRoot* root) {
        System.Runtime.InteropServices.GCHandle handle;
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        System.Runtime.InteropServices.GCHandle toFree = handle;
        toFree.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// Reads the handle's target and casts it to GraphicsPath. The root must hold a live handle,
    /// and it must refer to a GraphicsPath for the cast to succeed.
    /// </summary>
    public static unsafe System.Drawing.Drawing2D.GraphicsPath GetGraphicsPath(GraphicsPathRoot* root) {
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        return (System.Drawing.Drawing2D.GraphicsPath)handle.Target;
    }
    /// <summary>
    /// Behaves the same as GetGraphicsPath.
    /// </summary>
    public static unsafe System.Drawing.Drawing2D.GraphicsPath DereferenceGraphicsPath(GraphicsPathRoot* root) {
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        return (System.Drawing.Drawing2D.GraphicsPath)handle.Target;
    }
    /// <summary>
    /// Uses the same three-pointer layout as the other vectors, with entries 8 bytes wide.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ce* InitPathEntryVector(std.ce* vector) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        return vector;
    }
    /// <summary>
    /// Unlike the byte and char vectors, this runs DestroyRange over the live entries from first to
    /// last before freeing. The non-scalar tag selects the overload that handles element cleanup.
    /// </summary>
    public static unsafe void DestroyPathEntryVector(std.ce* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            DestroyRange((TeldaZo.TextServices.RichTextGraphicsPathList.Entry*)first, (TeldaZo.TextServices.RichTextGraphicsPathList.Entry*)(*(int*)((nint)vector + 8)), (std.dr*)vector, tag);
            // first is read again from offset 4 after DestroyRange, so the same buffer that was
            // just cleaned up is the one freed.
            delete((void*)(*(int*)((nint)vector + 4)));
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// The iterator is just the element address. Begin copies first and end copies last, so a loop
    /// stops when an incremented begin reaches end.
    /// </summary>
    public static unsafe std.ce.iterator* GetPathEntryVectorBegin(std.ce* vector, std.ce.iterator* iterator) {
        *(int*)iterator = *(int*)((nint)vector + 4);
        return iterator;
    }
    public static unsafe std.ce.iterator* GetPathEntryVectorEnd(std.ce* vector, std.ce.iterator* iterator) {
        *(int*)iterator = *(int*)((nint)vector + 8);
        return iterator;
    }
    public static unsafe TeldaZo.TextServices.RichTextGraphicsPathList.Entry* DereferencePathEntryIterator(std.ce.iterator* iterator) {
        return (TeldaZo.TextServices.RichTextGraphicsPathList.Entry*)(*(int*)iterator);
    }
    /// <summary>
    /// Steps one 8-byte entry forward. An iterator at 4096 moves to 4104, and there is no check
    /// against end.
    /// </summary>
    public static unsafe std.ce.iterator* IncrementPathEntryIterator(std.ce.iterator* iterator) {
        *(int*)iterator = *(int*)iterator + 8;
        return iterator;
    }
    /// <summary>
    /// Compares only addresses. Two iterators from different vectors are equal only if their
    /// addresses happen to match.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool PathEntryIteratorsDiffer(std.ce.const_iterator* iterator, std.ce.const_iterator* _Right) {
        int differ;
        if (*(int*)iterator == *(int*)_Right) {
            differ = 0;
        } else {
            differ = 1;
        }
        return differ != 0;
    }
    /// <summary>
    /// Stores four doubles in red, green, blue, alpha order at offsets 0, 8, 16 and 24. The packed
    /// 32-bit colours store their channels blue first instead.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.cf* InitColorF(dralaro.cf* color, double red, double green, double blue, double alpha) {
        *(double*)color = red;
        *(double*)((nint)color + 8) = green;
        *(double*)((nint)color + 16) = blue;
        *(double*)((nint)color + 24) = alpha;
        return color;
    }
    /// <summary>
    /// Follows the same adopt-or-add rule as InitLayoutPtr. add_ref false takes over an existing
    /// reference, and a null p is never counted.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe boost.ci* InitPathListPtr(boost.ci* ptr, TeldaZo.TextServices.RichTextGraphicsPathList* p, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool add_ref) {
        *(int*)ptr = (int)p;
        if (p != null && add_ref) {
            ref_count_add_ref((dralaro.synchronized_ref_count*)p, 0);
        }
        return ptr;
    }
    /// <summary>
    /// Copies a path-list holder. The new holder takes the same pointee and adds one to its count,
    /// and a null source stays null.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe boost.ci* InitPathListPtr(boost.ci* ptr, boost.ci* rhs) {
        int target = *(int*)rhs;
        *(int*)ptr = target;
        if (target != 0) {
            ref_count_add_ref((dralaro.synchronized_ref_count*)target, 0);
        }
        return ptr;
    }
    /// <summary>
    /// Drops one reference. Only the call that brings the count to zero runs
    /// DestroyGraphicsPathList and then delete. The holder's field is not cleared.
    /// </summary>
    public static unsafe void ReleasePathListPtr(boost.ci* ptr) {
        int target;
        uint raw = (uint)(*(int*)ptr);
        if (raw != 0u) {
            target = (int)raw;
            if (ref_count_release((dralaro.synchronized_ref_count*)target) == 0) {
                DestroyGraphicsPathList((TeldaZo.TextServices.RichTextGraphicsPathList*)target);
                delete((void*)target);
            }
        }
    }
    /// <summary>
    /// Neither accessor checks for null or touches the count. Use IsPathListPtrNull first when the
    /// holder may be empty.
    /// </summary>
    public static unsafe TeldaZo.TextServices.RichTextGraphicsPathList* GetPathList(boost.ci* ptr) {
        return (TeldaZo.TextServices.RichTextGraphicsPathList*)(*(int*)ptr);
    }
    public static unsafe TeldaZo.TextServices.RichTextGraphicsPathList* DereferencePathList(boost.ci* ptr) {
        return (TeldaZo.TextServices.RichTextGraphicsPathList*)(*(int*)ptr);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool IsPathListPtrNull(boost.ci* ptr) {
        return *(int*)ptr == 0;
    }
    /// <summary>
    /// Initialises and clears the vector in the same way as the byte vector, using the three
    /// pointers at offsets 4, 8 and 12.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dt* InitDtVector(std.dt* vector) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        return vector;
    }
    /// <summary>
    /// Frees the raw buffer only, then resets the pointers to empty.
    /// </summary>
    public static unsafe void DestroyDtVector(std.dt* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            delete((void*)first);
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Does the same work as DestroyDtVector: it frees the buffer and leaves the vector empty and
    /// reusable.
    /// </summary>
    public static unsafe void TidyDtVector(std.dt* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            delete((void*)first);
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Starts the vector empty, with no buffer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.dv* InitDvVector(std.dv* vector) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        return vector;
    }
    /// <summary>
    /// Frees the buffer and resets all three pointers so the vector reads as empty.
    /// </summary>
    public static unsafe void DestroyDvVector(std.dv* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            delete((void*)first);
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Forwards to the three-argument overload with a zero byte as the last argument.
    /// </summary>
    public static unsafe void ResizeDvVector(std.dv* vector, uint _Newsize) {
        ResizeDvVector(vector, _Newsize, (byte)0);
    }
    /// <summary>
    /// Has the same effect as DestroyDvVector.
    /// </summary>
    public static unsafe void TidyDvVector(std.dv* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            delete((void*)first);
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Writes the same byte order as InitColor: blue at 0, green at 1, red at 2 and alpha at 3.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.cj* InitColor32(dralaro.cj* color, byte red, byte green, byte blue, byte alpha) {
        *(byte*)((nint)color + 2) = red;
        *(byte*)((nint)color + 1) = green;
        *(byte*)color = blue;
        *(byte*)((nint)color + 3) = alpha;
        return color;
    }
    /// <summary>
    /// This list keeps first at offset 0 and last at offset 4, with 8-byte points. For example,
    /// 4096 to 4120 gives 24 &gt;&gt; 3 = 3 points.
    /// </summary>
    public static unsafe uint GetPointCount(dralaro.point_list* points) {
        return (uint)(*(int*)((nint)points + 4) - *(int*)points >> 3);
    }
    /// <summary>
    /// Indexes by 8-byte points, so idx 2 from first at 4096 gives 4112. idx is not checked, so
    /// callers must keep it below GetPointCount.
    /// </summary>
    public static unsafe tagPOINT* GetPointAt(dralaro.point_list* points, uint idx) {
        return (tagPOINT*)((int)(idx * 8u) + *(int*)points);
    }
    /// <summary>
    /// A byte range is a begin pointer at offset 0 and an end pointer at offset 4. Copying them
    /// shares the same bytes rather than duplicating them.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.byte_range* CopyByteRange(dralaro.byte_range* range, dralaro.byte_range* r2) {
        *(int*)range = *(int*)r2;
        *(int*)((nint)range + 4) = *(int*)((nint)r2 + 4);
        return range;
    }
    /// <summary>
    /// The size is end minus begin in bytes, for example 4106 - 4096 = 10.
    /// </summary>
    public static unsafe uint GetByteRangeSize(dralaro.byte_range* range) {
        return (uint)(*(int*)((nint)range + 4) - *(int*)range);
    }
    /// <summary>
    /// Returns begin plus idx with no bounds check. idx must be below GetByteRangeSize to stay in
    /// range.
    /// </summary>
    public static unsafe byte* GetByteAt(dralaro.byte_range* range, uint idx) {
        return (byte*)(*(int*)range + (int)idx);
    }
    /// <summary>
    /// Holds the array through a GCHandle stored as a 32-bit int. The array stays alive until
    /// FreeByteArrayRoot.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe ByteArrayRoot* InitByteArrayRoot(ByteArrayRoot* root, byte[] t) {
        System.Runtime.InteropServices.GCHandle handle;
        System.Runtime.InteropServices.GCHandle allocated = System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        handle = allocated;
        System.IntPtr handlePtr = (System.IntPtr)handle;
        *(int*)root = handlePtr.ToInt32();
        return root;
    }
    /// <summary>
    /// Frees the handle and zeroes the root. Later reads of this root would throw when the zero is
    /// converted back to a GCHandle.
    /// </summary>
    public static unsafe void FreeByteArrayRoot(ByteArrayRoot* root) {
        System.Runtime.InteropServices.GCHandle handle;
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        System.Runtime.InteropServices.GCHandle toFree = handle;
        toFree.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// Reuses the existing handle and only changes its Target, so no new handle is allocated and
    /// the root still needs exactly one Free. The root must already hold a live handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe ByteArrayRoot* AssignByteArrayRoot(ByteArrayRoot* root, byte[] t) {
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        handle.Target = (object)t;
        return root;
    }
    /// <summary>
    /// Returns the handle's current target, which reflects any earlier AssignByteArrayRoot.
    /// </summary>
    public static unsafe byte[] GetByteArray(ByteArrayRoot* root) {
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        return (byte[])handle.Target;
    }
    /// <summary>
    /// Behaves the same as GetByteArray.
    /// </summary>
    public static unsafe byte[] DereferenceByteArray(ByteArrayRoot* root) {
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        return (byte[])handle.Target;
    }
    /// <summary>
    /// Reads the int stored at offset 0.
    /// </summary>
    public static unsafe int GetStoredValue(dralaro.int_holder* value) {
        return *(int*)value;
    }
    /// <summary>
    /// Data-range iterators are plain addresses, taken from first (offset 4) or last (offset 8) of
    /// the vector.
    /// </summary>
    public static unsafe std.cw.const_iterator* GetDataRangeBegin(std.cw* vector, std.cw.const_iterator* iterator) {
        *(int*)iterator = *(int*)((nint)vector + 4);
        return iterator;
    }
    public static unsafe std.cw.const_iterator* GetDataRangeEnd(std.cw* vector, std.cw.const_iterator* iterator) {
        *(int*)iterator = *(int*)((nint)vector + 8);
        return iterator;
    }
    /// <summary>
    /// Elements are 12 bytes wide, so the count is the byte distance divided by 12. For example, 36
    /// bytes gives 3, and a vector with no buffer gives 0.
    /// </summary>
    public static unsafe uint GetDataRangeCount(std.cw* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        int count;
        if (first == 0u) {
            count = 0;
        } else {
            count = (*(int*)((nint)vector + 8) - (int)first) / 12;
        }
        return (uint)count;
    }
    public static unsafe dralaro.managed_data_range* DereferenceDataRangeIterator(std.cw.const_iterator* iterator) {
        return (dralaro.managed_data_range*)(*(int*)iterator);
    }
    /// <summary>
    /// Advances by one 12-byte element, moving 4096 to 4108.
    /// </summary>
    public static unsafe std.cw.const_iterator* IncrementDataRangeIterator(std.cw.const_iterator* iterator) {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }
    /// <summary>
    /// Compares addresses only. DataRangeIteratorsDiffer below returns the opposite result.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool DataRangeIteratorsEqual(std.cw.const_iterator* iterator, std.cw.const_iterator* _Right) {
        return *(int*)iterator == *(int*)_Right;
    }
    [System.Runtime.CompilerServices.SpecialName]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool DataRangeIteratorsDiffer(std.cw.const_iterator* iterator, std.cw.const_iterator* _Right) {
        int differ;
        if (*(int*)iterator == *(int*)_Right) {
            differ = 0;
        } else {
            differ = 1;
        }
        return differ != 0;
    }
    /// <summary>
    /// Roots the Stream with a new GCHandle stored as a 32-bit int. FreeStreamRoot must be called
    /// once to release it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe StreamRoot* InitStreamRoot(StreamRoot* root, System.IO.Stream t) {
        System.Runtime.InteropServices.GCHandle handle;
        System.Runtime.InteropServices.GCHandle allocated = System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        handle = allocated;
        System.IntPtr handlePtr = (System.IntPtr)handle;
        *(int*)root = handlePtr.ToInt32();
        return root;
    }
    /// <summary>
    /// Frees the handle and zeroes the root. After this the Get and Dereference calls must not be
    /// used on it.
    /// </summary>
    public static unsafe void FreeStreamRoot(StreamRoot* root) {
        System.Runtime.InteropServices.GCHandle handle;
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        System.Runtime.InteropServices.GCHandle toFree = handle;
        toFree.Free();
        *(int*)root = 0;
    }
    /// <summary>
    /// Casts the handle's target to Stream. The root must still hold a live handle to a Stream.
    /// </summary>
    public static unsafe System.IO.Stream GetStream(StreamRoot* root) {
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        return (System.IO.Stream)handle.Target;
    }
    /// <summary>
    /// Behaves the same as GetStream.
    /// </summary>
    public static unsafe System.IO.Stream DereferenceStream(StreamRoot* root) {
        nint handlePtr;
        handlePtr = default(nint);
        handlePtr = new System.IntPtr(*(int*)root);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)(System.IntPtr)handlePtr;
        return (System.IO.Stream)handle.Target;
    }
    public static unsafe void DeallocateChars(std.u* allocator, sbyte* _Ptr, uint unusedCount) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// _Count is used directly as a byte count because each element is one byte.
    /// </summary>
    public static unsafe sbyte* AllocateChars(std.u* allocator, uint _Count) {
        return (sbyte*)@new(_Count);
    }
    public static unsafe void DeallocateWideChars(std.w* allocator, char* _Ptr, uint unusedCount) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Doubles the count into bytes for 2-byte chars. For example, 6 chars request 6 &lt;&lt; 1 =
    /// 12 bytes.
    /// </summary>
    public static unsafe char* AllocateWideChars(std.w* allocator, uint _Count) {
        return (char*)@new(_Count << 1);
    }
    /// <summary>
    /// Stores x then y as doubles at offsets 0 and 8.
    /// </summary>
    public static unsafe dralaro.df* InitPointD(dralaro.df* point, double x_, double y_) {
        *(double*)point = x_;
        *(double*)((nint)point + 8) = y_;
        return point;
    }
    /// <summary>
    /// Copies 48 bytes, which is 6 doubles, from t2 into transform. That is every coefficient of
    /// the affine transform.
    /// </summary>
    public static unsafe dralaro.geometry.ah* InitAffineTransform(dralaro.geometry.ah* transform, dralaro.geometry.ah* t2) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        copy_doubles((double*)t2, (double*)((nint)t2 + 48), (double*)transform, tag);
        return transform;
    }
    /// <summary>
    /// The layout is row by row: m00, m01, t0, then m10, m11, t1. Each translation term follows the
    /// two coefficients of its row.
    /// </summary>
    public static unsafe dralaro.geometry.ah* InitAffineTransform(dralaro.geometry.ah* transform, double m00, double m01, double t0, double m10, double m11, double t1) {
        *(double*)transform = m00;
        *(double*)((nint)transform + 8) = m01;
        *(double*)((nint)transform + 16) = t0;
        *(double*)((nint)transform + 24) = m10;
        *(double*)((nint)transform + 32) = m11;
        *(double*)((nint)transform + 40) = t1;
        return transform;
    }
    /// <summary>
    /// A double rect holds x1, y1, x2 and y2 at offsets 0, 8, 16 and 24. These getters read them
    /// one by one.
    /// </summary>
    public static unsafe double GetRectDX1(dralaro.geometry.ai* rect) {
        return *(double*)rect;
    }
    public static unsafe double GetRectDY1(dralaro.geometry.ai* rect) {
        return *(double*)((nint)rect + 8);
    }
    public static unsafe double GetRectDX2(dralaro.geometry.ai* rect) {
        return *(double*)((nint)rect + 16);
    }
    public static unsafe double GetRectDY2(dralaro.geometry.ai* rect) {
        return *(double*)((nint)rect + 24);
    }
    /// <summary>
    /// Like the int overload of InitRect, every input is read before rect is written, so pointers
    /// into rect itself still supply the old values.
    /// </summary>
    public static unsafe dralaro.geometry.ai* InitRectD(dralaro.geometry.ai* rect, double* x1_, double* y1_, double* x2_, double* y2_) {
        double y1, x2;
        double y2 = *y2_;
        x2 = *x2_;
        y1 = *y1_;
        *(double*)rect = *x1_;
        *(double*)((nint)rect + 8) = y1;
        *(double*)((nint)rect + 16) = x2;
        *(double*)((nint)rect + 24) = y2;
        return rect;
    }
    /// <summary>
    /// Writes nothing. The object at value keeps whatever it held before.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.dh* ConstructDh(dralaro.dh* value) {
        return value;
    }
    /// <summary>
    /// Both casts reinterpret the same address as the n-dimensional section type. Nothing is
    /// copied.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_n_t* AsDataSection(dralaro.Imaging.ortho_data_section_2_t* section) {
        return (dralaro.Imaging.ortho_data_section_n_t*)section;
    }
    public static unsafe dralaro.Imaging.ortho_data_section_n_t* AsConstDataSection(dralaro.Imaging.ortho_data_section_2_t* section) {
        return (dralaro.Imaging.ortho_data_section_n_t*)section;
    }
    /// <summary>
    /// Zeroes the three ints at offsets 0, 4 and 8 of the section.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* InitDataSection(dralaro.Imaging.ortho_data_section_2_t* section) {
        *(int*)((nint)section + 4) = 0;
        *(int*)((nint)section + 8) = 0;
        *(int*)section = 0;
        return section;
    }
    /// <summary>
    /// Delegates to the general section constructor, passing the section as the n-dimensional type
    /// with 2 as the second argument along with the caller's data, descriptor and layout.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_section_2_t* InitDataSection(dralaro.Imaging.ortho_data_section_2_t* section, byte* data_ptr, dralaro.numeric_data_descriptor* type_desc, dralaro.Imaging.ortho_data_layout_n_t* data_layout) {
        ortho_data_section_ctor((dralaro.Imaging.ortho_data_section_n_t*)section, 2u, data_ptr, type_desc, data_layout);
        return section;
    }
    /// <summary>
    /// Writes the seven fields in order as 4-byte ints at offsets 0 through 24. The unsigned
    /// lengths are stored as int bit patterns, and the strides s_0 and s_1 keep their signs.
    /// </summary>
    public static unsafe dralaro.Imaging.ortho_data_layout_2_t* InitDataLayout(dralaro.Imaging.ortho_data_layout_2_t* layout, uint num_dim, int offset, uint elem_size, uint l_0, int s_0, uint l_1, int s_1) {
        *(int*)layout = (int)num_dim;
        *(int*)((nint)layout + 4) = offset;
        *(int*)((nint)layout + 8) = (int)elem_size;
        *(int*)((nint)layout + 12) = (int)l_0;
        *(int*)((nint)layout + 16) = s_0;
        *(int*)((nint)layout + 20) = (int)l_1;
        *(int*)((nint)layout + 24) = s_1;
        return layout;
    }
    public static unsafe dralaro.Imaging.ortho_data_layout_n_t* AsDataLayout(dralaro.Imaging.ortho_data_layout_2_t* layout) {
        return (dralaro.Imaging.ortho_data_layout_n_t*)layout;
    }
    /// <summary>
    /// The matrix's doubles start at its own address.
    /// </summary>
    public static unsafe double* GetMatrixData(dralaro.geometry.av* matrix) {
        return (double*)matrix;
    }
    /// <summary>
    /// Copies 200 bytes, which is 25 doubles, from t2 into matrix.
    /// </summary>
    public static unsafe dralaro.geometry.av* CopyMatrix(dralaro.geometry.av* matrix, dralaro.geometry.av* t2) {
        std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag);
        copy_doubles((double*)t2, (double*)((nint)t2 + 200), (double*)matrix, tag);
        return matrix;
    }
    /// <summary>
    /// These read x1, y1, x2 and y2 of an int rect at offsets 0, 4, 8 and 12, the same fields set
    /// by InitRect.
    /// </summary>
    public static unsafe int GetRectX1(dralaro.geometry.bq* rect) {
        return *(int*)rect;
    }
    public static unsafe int GetRectY1(dralaro.geometry.bq* rect) {
        return *(int*)((nint)rect + 4);
    }
    public static unsafe int GetRectX2(dralaro.geometry.bq* rect) {
        return *(int*)((nint)rect + 8);
    }
    public static unsafe int GetRectY2(dralaro.geometry.bq* rect) {
        return *(int*)((nint)rect + 12);
    }
    /// <summary>
    /// Overwrites an existing rect with the same read-before-write order as InitRect, so it can
    /// take pointers into the rect it updates.
    /// </summary>
    public static unsafe dralaro.geometry.bq* AssignRect(dralaro.geometry.bq* rect, int* x1_, int* y1_, int* x2_, int* y2_) {
        int y1, x2;
        int y2 = *y2_;
        x2 = *x2_;
        y1 = *y1_;
        *(int*)rect = *x1_;
        *(int*)((nint)rect + 4) = y1;
        *(int*)((nint)rect + 8) = x2;
        *(int*)((nint)rect + 12) = y2;
        return rect;
    }
    /// <summary>
    /// Writes nothing and returns value unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe dralaro.dq* ConstructDq(dralaro.dq* value) {
        return value;
    }
    /// <summary>
    /// The begin iterator is simply the first pointer, which is null for an empty vector.
    /// </summary>
    public static unsafe std.bz.iterator* GetByteVectorBegin(std.bz* vector, std.bz.iterator* iterator) {
        *(int*)iterator = *(int*)((nint)vector + 4);
        return iterator;
    }
    /// <summary>
    /// Always resets the vector to empty before doing anything else. A capacity of zero then
    /// returns false with no buffer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool AllocateByteVector(std.bz* vector, uint _Capacity) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        if (uint.MaxValue < _Capacity) {
            ByteVectorLengthError(vector);
        }
        // Allocates _Capacity bytes and sets first and last to the buffer start, so the size is 0
        // while the capacity is the request. For example, 16 bytes at 4096 give end = 4112.
        int buffer = (int)@new(_Capacity);
        *(int*)((nint)vector + 4) = buffer;
        *(int*)((nint)vector + 8) = buffer;
        *(int*)((nint)vector + 12) = buffer + (int)_Capacity;
        return true;
    }
    /// <summary>
    /// Frees the buffer and leaves the vector empty, with the same effect as DestroyByteVector.
    /// </summary>
    public static unsafe void TidyByteVector(std.bz* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            delete((void*)first);
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Writes nothing. The allocator argument is not used.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.eb* ConstructEb(std.eb* value, std.u* _Al) {
        return value;
    }
    /// <summary>
    /// Returns the first pointer as the begin iterator.
    /// </summary>
    public static unsafe std.ca.iterator* GetCharVectorBegin(std.ca* vector, std.ca.iterator* iterator) {
        *(int*)iterator = *(int*)((nint)vector + 4);
        return iterator;
    }
    /// <summary>
    /// Resets the vector first. A zero capacity returns false without allocating.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool AllocateCharVector(std.ca* vector, uint _Capacity) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        // Above this count, doubling into a byte count would overflow 32 bits, so
        // CharVectorLengthError is called first.
        if (2147483647u < _Capacity) {
            CharVectorLengthError(vector);
        }
        // For example, a capacity of 5 asks @new for 10 bytes. First and last point at the buffer
        // start and end at buffer + 10, so GetCharVectorSize reads 0.
        int buffer;
        uint byteCount = _Capacity * 2u;
        buffer = (int)@new(byteCount);
        *(int*)((nint)vector + 4) = buffer;
        *(int*)((nint)vector + 8) = buffer;
        *(int*)((nint)vector + 12) = (int)byteCount + buffer;
        return true;
    }
    /// <summary>
    /// Frees the buffer and resets the three pointers so the vector is empty.
    /// </summary>
    public static unsafe void TidyCharVector(std.ca* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            delete((void*)first);
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Writes nothing and ignores the allocator.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe std.ec* ConstructEc(std.ec* value, std.w* _Al) {
        return value;
    }
    /// <summary>
    /// Stores the channels in blue, green, red, alpha byte order, matching GetBlue, GetGreen and
    /// GetRed.
    /// </summary>
    public static unsafe dralaro.cd* InitColor(dralaro.cd* color, byte red_, byte green_, byte blue_, byte alpha_) {
        *(byte*)((nint)color + 2) = red_;
        *(byte*)((nint)color + 1) = green_;
        *(byte*)color = blue_;
        *(byte*)((nint)color + 3) = alpha_;
        return color;
    }
    /// <summary>
    /// Capacity uses end (offset 12) rather than last. For example, first at 4096 and end at 4136
    /// give 40 &gt;&gt; 3 = 5 entries.
    /// </summary>
    public static unsafe uint GetPathEntryVectorCapacity(std.ce* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        int capacity;
        if (first == 0u) {
            capacity = 0;
        } else {
            capacity = *(int*)((nint)vector + 12) - (int)first >> 3;
        }
        return (uint)capacity;
    }
    /// <summary>
    /// The size counts live entries from first to last. For example, 4096 to 4120 gives 3, and no
    /// buffer gives 0.
    /// </summary>
    public static unsafe uint GetPathEntryVectorSize(std.ce* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        int size;
        if (first == 0u) {
            size = 0;
        } else {
            size = *(int*)((nint)vector + 8) - (int)first >> 3;
        }
        return (uint)size;
    }
    /// <summary>
    /// The vector is emptied first, and a zero capacity returns false with no buffer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static unsafe bool AllocatePathEntryVector(std.ce* vector, uint _Capacity) {
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
        if (_Capacity == 0u) {
            return false;
        }
        // Above this count, multiplying by 8 would overflow 32 bits, so PathEntryVectorLengthError
        // is called before any allocation.
        if (536870911u < _Capacity) {
            PathEntryVectorLengthError(vector);
        }
        // For example, a capacity of 3 allocates 24 bytes. Last starts at the buffer, so the size
        // is 0 and the capacity is 3.
        int buffer;
        uint byteCount = _Capacity * 8u;
        buffer = (int)@new(byteCount);
        *(int*)((nint)vector + 4) = buffer;
        *(int*)((nint)vector + 8) = buffer;
        *(int*)((nint)vector + 12) = (int)byteCount + buffer;
        return true;
    }
    /// <summary>
    /// Cleans up the live entries with DestroyRange before freeing the buffer, then leaves the
    /// vector empty.
    /// </summary>
    public static unsafe void TidyPathEntryVector(std.ce* vector) {
        uint first = (uint)(*(int*)((nint)vector + 4));
        if (first != 0u) {
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            DestroyRange((TeldaZo.TextServices.RichTextGraphicsPathList.Entry*)first, (TeldaZo.TextServices.RichTextGraphicsPathList.Entry*)(*(int*)((nint)vector + 8)), (std.dr*)vector, tag);
            delete((void*)(*(int*)((nint)vector + 4)));
        }
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        *(int*)((nint)vector + 12) = 0;
    }
    /// <summary>
    /// Copies *_Val into _Count uninitialised entries starting at _Ptr. It returns the address just
    /// past the last one, so _Ptr at 4096 with a count of 3 returns 4096 + 3*8 = 4120.
    /// </summary>
    public static unsafe TeldaZo.TextServices.RichTextGraphicsPathList.Entry* FillPathEntries(std.ce* vector, TeldaZo.TextServices.RichTextGraphicsPathList.Entry* _Ptr, uint _Count, TeldaZo.TextServices.RichTextGraphicsPathList.Entry* _Val) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        UninitializedFill(_Ptr, _Count, _Val, (std.dr*)vector, tag);
        return (TeldaZo.TextServices.RichTextGraphicsPathList.Entry*)((int)(_Count * 8u) + (nint)_Ptr);
    }
}
