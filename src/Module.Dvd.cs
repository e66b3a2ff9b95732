/*
 * Implements small object methods on raw 32-bit native memory for the DVD, imaging and date parts.
 * Every field is read or written as an int, long or double at a fixed byte offset, and pointers
 * are held as 32-bit ints. Counted handles come in two kinds: shared_ptr pairs whose control block
 * sits at offset 4, and intrusive pointers whose count sits at offset 0 of the object itself.
 * Managed objects cross over through GCHandles, which are pinned while a lock lasts or normal for
 * gcroot slots. Each handle must be freed exactly once, by its matching dtor, unlock or dispose
 * call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

internal unsafe partial class Module
{
    /// <summary>
    /// The three numeric overflow destructors all hand the same pointer to bad_cast_dtor, so each
    /// of these objects must have its bad_cast part at offset 0.
    /// </summary>
    public static void negative_overflow_dtor(boost.numeric.negative_overflow* self)
    {
        bad_cast_dtor((bad_cast*)self);
    }

    public static void positive_overflow_dtor(boost.numeric.positive_overflow* self)
    {
        bad_cast_dtor((bad_cast*)self);
    }

    public static void bad_numeric_cast_dtor(boost.numeric.bad_numeric_cast* self)
    {
        bad_cast_dtor((bad_cast*)self);
    }

    /// <summary>
    /// Writes nothing, so the count keeps whatever the memory held before. ConstructLQCDBurnerImp,
    /// for example, zeroes its whole block, and the count with it.
    /// </summary>
    public static void synchronized_ref_count_ctor(dralaro.synchronized_ref_count* self)
    {
    }

    public static sbyte* logic_error_what(std.logic_error* self)
    {
        // The message string starts 12 bytes into the exception object.
        return string_c_str((std.string_char*)((byte*)self + 12));
    }

    /// <summary>
    /// Reads the message from the same offset 12 as logic_error_what, so both exception types must
    /// keep their string at that place.
    /// </summary>
    public static sbyte* runtime_error_what(std.runtime_error* self)
    {
        return string_c_str((std.string_char*)((byte*)self + 12));
    }

    /// <summary>
    /// Zeroes the first two ints, which is the state an empty function object starts in.
    /// function_visitor_ctor does the same with three ints before it assigns a target.
    /// </summary>
    public static boost.function_base* function_base_ctor(boost.function_base* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Returns false for every target, null included, so no target is ever treated as empty by
    /// callers that ask here.
    /// </summary>
    public static bool has_empty_target(void* target)
    {
        return false;
    }

    /// <summary>
    /// A tagPOINT is two 32-bit ints, x at offset 0 and y at offset 4. point_list_at hands out
    /// pointers to 8-byte entries of this kind.
    /// </summary>
    public static void get_point_xy(tagPOINT* v, int* x, int* y)
    {
        *x = *(int*)v;
        *y = *(int*)((byte*)v + 4);
    }

    /// <summary>
    /// Packs data2 and data3 into one int as data2*65536+data3. Each group of four bytes is packed
    /// most significant byte first.
    /// </summary>
    public static dralaro.guid_t* guid_t_ctor(dralaro.guid_t* guid, uint data1, ushort data2, ushort data3, byte b0, byte b1, byte b2, byte b3, byte b4, byte b5, byte b6, byte b7)
    {
        *(int*)guid = (int)data1;
        *(int*)((byte*)guid + 4) = data2 * 65536 + data3;
        *(int*)((byte*)guid + 8) = ((b0 * 256 + b1) * 256 + b2) * 256 + b3;
        *(int*)((byte*)guid + 12) = ((b4 * 256 + b5) * 256 + b6) * 256 + b7;
        // Worked example: data2 0x0102 and data3 0x0304 store 0x01020304 at offset 4, and b0 to b3
        // of 1, 2, 3, 4 store that same value at offset 8.
        return guid;
    }

    public static byte* lock_bitmap_data(Array array, uint* lock_data)
    {
        // The array is pinned so the returned address stays fixed. The handle is stored in
        // lock_data, and unlock_bitmap_data must free it, or the array stays pinned for good.
        GCHandle handle = GCHandle.Alloc(array, GCHandleType.Pinned);
        // The address is taken only after the pin exists, so the GC cannot move the array between
        // this call and the caller's use of the pointer.
        IntPtr address = Marshal.UnsafeAddrOfPinnedArrayElement(array, 0);
        *(int*)lock_data = GCHandle.ToIntPtr(handle).ToInt32();
        return (byte*)address.ToPointer();
    }

    public static void unlock_bitmap_data(Array array, uint lock_data)
    {
        // lock_data must come from lock_bitmap_data. Freeing the same handle twice is an error.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr((int)lock_data));
        // After Free the GC may move or collect the array, so no address from lock_bitmap_data may
        // be used past this point.
        handle.Free();
    }

    /// <summary>
    /// The fields are the handle, the length and the character address. They are zeroed first so
    /// make_lock sees no old handle to free.
    /// </summary>
    public static dralaro.NET.System.wchar_range_lock_NET_System_String* wchar_range_lock_ctor(dralaro.NET.System.wchar_range_lock_NET_System_String* self, string str_net)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        // make_lock does the pinning. It has no old handle to free here because the constructor
        // has just zeroed all three fields.
        wchar_range_lock_make_lock(self, str_net);
        return self;
    }

    /// <summary>
    /// Does the same teardown as wchar_range_lock_dispose_lock. A nonzero handle is freed, then the
    /// handle, length and address are all zeroed, so the lock reads as empty afterwards.
    /// </summary>
    public static void wchar_range_lock_reset_ptrs(dralaro.NET.System.wchar_range_lock_NET_System_String* self)
    {
        int handle = *(int*)self;
        if (handle != 0)
        {
            GCHandle.FromIntPtr(new IntPtr(handle)).Free();
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// Any earlier pin is freed before a new one is made, so one lock object holds at most one
    /// pinned string. A null string leaves all three fields at 0.
    /// </summary>
    public static void wchar_range_lock_make_lock(dralaro.NET.System.wchar_range_lock_NET_System_String* self, string str_net)
    {
        int handle = *(int*)self;
        if (handle != 0)
        {
            GCHandle.FromIntPtr(new IntPtr(handle)).Free();
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        if (str_net != null)
        {
            *(int*)((byte*)self + 4) = str_net.Length;
            // The handle must be pinned, not normal, because the native side reads the characters
            // through the raw address kept at offset 8. A normal handle would let the GC move the
            // string under that address.
            GCHandle pin = GCHandle.Alloc(str_net, GCHandleType.Pinned);
            int pinHandle = GCHandle.ToIntPtr(pin).ToInt32();
            *(int*)self = pinHandle;
            // The character address is valid only while the handle stays allocated. Disposing the
            // lock frees the handle and makes the address invalid.
            IntPtr address = GCHandle.FromIntPtr(new IntPtr(pinHandle)).AddrOfPinnedObject();
            *(int*)((byte*)self + 8) = address.ToInt32();
        }
    }

    /// <summary>
    /// Frees the pin and zeroes the fields, so calling this twice is harmless.
    /// </summary>
    public static void wchar_range_lock_dispose_lock(dralaro.NET.System.wchar_range_lock_NET_System_String* self)
    {
        int handle = *(int*)self;
        if (handle != 0)
        {
            GCHandle.FromIntPtr(new IntPtr(handle)).Free();
        }
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

    /// <summary>
    /// Always true. The uint32 adapter sets aside 0 and the maximum value as its two infinities,
    /// and is_infinity_uint32 tests for exactly those two.
    /// </summary>
    public static bool has_infinity_uint32()
    {
        return true;
    }

    /// <summary>
    /// greg_day, greg_year and greg_month each hold one ushort at offset 0, which their value
    /// functions return unchanged.
    /// </summary>
    public static ushort greg_day_value(boost.gregorian.greg_day* day)
    {
        return *(ushort*)day;
    }

    public static ushort greg_year_value(boost.gregorian.greg_year* year)
    {
        return *(ushort*)year;
    }

    public static ushort greg_month_value(boost.gregorian.greg_month* month)
    {
        return *(ushort*)month;
    }

    /// <summary>
    /// A date holds its day number as one 32-bit int at offset 0. The special values 0, max-1 and
    /// max share this field with ordinary day numbers.
    /// </summary>
    public static uint date_day_number(boost.gregorian.date* date)
    {
        return (uint)*(int*)date;
    }

    /// <summary>
    /// A zero control block is the empty state. Both shared_count_dtor and shared_count_assign
    /// treat 0 as nothing to release.
    /// </summary>
    public static boost.detail.shared_count* shared_count_ctor(boost.detail.shared_count* self)
    {
        *(int*)self = 0;
        return self;
    }

    public static void shared_count_dtor(boost.detail.shared_count* self)
    {
        // A null control block means the pointer is empty and there is nothing to release.
        uint counter = (uint)*(int*)self;
        if (counter != 0u)
        {
            sp_release((boost.detail.sp_counted_base*)counter);
        }
    }

    /// <summary>
    /// Copies r's control block pointer and adds one shared reference, so both counts now hold a
    /// share. If r is empty, the copy is empty too and sp_add_ref_copy is never called.
    /// </summary>
    public static boost.detail.shared_count* shared_count_ctor(boost.detail.shared_count* self, boost.detail.shared_count* r)
    {
        int counter = *(int*)r;
        *(int*)self = counter;
        if (counter != 0)
        {
            sp_add_ref_copy((boost.detail.sp_counted_base*)counter);
        }
        return self;
    }

    /// <summary>
    /// The new count is added before the old one is released. Without that order, assigning a
    /// reference that shares the old block could drop its count to zero and destroy the block.
    /// Self-assignment is skipped entirely.
    /// </summary>
    public static boost.detail.shared_count* shared_count_assign(boost.detail.shared_count* self, boost.detail.shared_count* r)
    {
        boost.detail.sp_counted_base* counter = (boost.detail.sp_counted_base*)*(int*)r;
        // Comparing the block pointers catches both self-assignment and two counts that already
        // share one block. In either case no count changes.
        if ((int)counter != *(int*)self)
        {
            if (counter != null)
            {
                sp_add_ref_copy(counter);
            }
            uint old = (uint)*(int*)self;
            if (old != 0u)
            {
                sp_release((boost.detail.sp_counted_base*)old);
            }
            *(int*)self = (int)counter;
        }
        return self;
    }

    /// <summary>
    /// Only the block pointers trade places. Each block keeps the same number of owners, so no
    /// count is touched and no call is needed.
    /// </summary>
    public static void shared_count_swap(boost.detail.shared_count* self, boost.detail.shared_count* r)
    {
        int counter = *(int*)r;
        *(int*)r = *(int*)self;
        *(int*)self = counter;
    }

    /// <summary>
    /// Calls sp_weak_add_ref instead of sp_add_ref_copy, so the copy takes a weak reference on the
    /// block, not a shared one. An empty r copies as empty.
    /// </summary>
    public static boost.detail.weak_count* weak_count_ctor(boost.detail.weak_count* self, boost.detail.weak_count* r)
    {
        int counter = *(int*)r;
        *(int*)self = counter;
        if (counter != 0)
        {
            sp_weak_add_ref((boost.detail.sp_counted_base*)counter);
        }
        return self;
    }

    /// <summary>
    /// Runs exception_dtor on the same pointer, as ImagingException_dtor does, so the exception
    /// base must sit at offset 0.
    /// </summary>
    public static void bad_weak_ptr_dtor(boost.bad_weak_ptr* self)
    {
        exception_dtor((exception*)self);
    }

    public static tm* safe_localtime(int* t, tm* result)
    {
        // The result buffer is never written. The returned pointer is the runtime's shared buffer
        // from localtime.
        return localtime(t);
    }

    public static tm* safe_gmtime(int* t, tm* result)
    {
        // As with safe_localtime, the result argument is ignored.
        return gmtime(t);
    }

    /// <summary>
    /// Stores at offset 0 the 64-bit tick count that make_time_duration computes. For example, (1,
    /// 2, 3, 0) is 3723 seconds, which is 3723000000 ticks.
    /// </summary>
    public static boost.posix_time.time_duration* time_duration_ctor(boost.posix_time.time_duration* self, int hour, int min, int sec, long fs)
    {
        *(long*)self = make_time_duration(hour, min, sec, fs);
        return self;
    }

    public static boost.shared_ptr_FileStream* FileStream_ctor(boost.shared_ptr_FileStream* self, dralaro.wchar_range* file_path, dralaro.file_mode mode, dralaro.file_access access, dralaro.file_share share)
    {
        // open_file_stream gets the same four arguments and fills self. The constructor adds
        // nothing of its own apart from returning self.
        open_file_stream(self, file_path, mode, access, share);
        return self;
    }

    /// <summary>
    /// Passes s2's first int, its dimension count, to ortho_data_size_copy together with s2 itself.
    /// </summary>
    public static dralaro.Imaging.ortho_data_size_n_t* ortho_data_size_copy_ctor(dralaro.Imaging.ortho_data_size_n_t* self, dralaro.Imaging.ortho_data_size_n_t* s2)
    {
        ortho_data_size_copy(self, (uint)*(int*)s2, s2);
        return self;
    }

    /// <summary>
    /// Reads the dimension count, which is the first int of the size block.
    /// ortho_data_size_copy_ctor passes this same int on when it copies.
    /// </summary>
    public static uint ortho_data_size_get_num_dim(dralaro.Imaging.ortho_data_size_n_t* self)
    {
        return (uint)*(int*)self;
    }

    /// <summary>
    /// Writes the count only. Lengths already stored in the block stay as they were, even those
    /// past the new count.
    /// </summary>
    public static void ortho_data_size_set_num_dim(dralaro.Imaging.ortho_data_size_n_t* self, uint num_dim)
    {
        *(int*)self = (int)num_dim;
    }

    /// <summary>
    /// Lengths start at offset 4, one int per dimension.
    /// </summary>
    public static void ortho_data_size_set_length(dralaro.Imaging.ortho_data_size_n_t* self, uint i_dim, uint size)
    {
        *(int*)((byte*)self + (int)(i_dim * 4u) + 4) = (int)size;
    }

    /// <summary>
    /// The layout header holds num_dim at offset 0, the data offset at 4 and elem_size at 8. This
    /// overload writes no per-dimension entries, so those keep whatever the memory held.
    /// </summary>
    public static dralaro.Imaging.ortho_data_layout_n_t* ortho_data_layout_ctor(dralaro.Imaging.ortho_data_layout_n_t* self, uint num_dim, int offset, uint elem_size)
    {
        *(int*)self = (int)num_dim;
        *(int*)((byte*)self + 4) = offset;
        *(int*)((byte*)self + 8) = (int)elem_size;
        return self;
    }

    /// <summary>
    /// Writes dimension 0 as length l_0 at offset 12 and stride s_0 at offset 16. num_dim is taken
    /// from the argument and is not forced to 1.
    /// </summary>
    public static dralaro.Imaging.ortho_data_layout_n_t* ortho_data_layout_ctor(dralaro.Imaging.ortho_data_layout_n_t* self, uint num_dim, int offset, uint elem_size, uint l_0, int s_0)
    {
        *(int*)self = (int)num_dim;
        *(int*)((byte*)self + 4) = offset;
        *(int*)((byte*)self + 8) = (int)elem_size;
        *(int*)((byte*)self + 12) = (int)l_0;
        *(int*)((byte*)self + 16) = s_0;
        return self;
    }

    /// <summary>
    /// Dimension 1 follows at offsets 20 and 24, 8 bytes after dimension 0. That is the same step
    /// ortho_data_layout_set_length uses.
    /// </summary>
    public static dralaro.Imaging.ortho_data_layout_n_t* ortho_data_layout_ctor(dralaro.Imaging.ortho_data_layout_n_t* self, uint num_dim, int offset, uint elem_size, uint l_0, int s_0, uint l_1, int s_1)
    {
        *(int*)self = (int)num_dim;
        *(int*)((byte*)self + 4) = offset;
        *(int*)((byte*)self + 8) = (int)elem_size;
        *(int*)((byte*)self + 12) = (int)l_0;
        *(int*)((byte*)self + 16) = s_0;
        *(int*)((byte*)self + 20) = (int)l_1;
        *(int*)((byte*)self + 24) = s_1;
        return self;
    }

    /// <summary>
    /// Each dimension takes 8 bytes, a length at offset 12+8i and a stride at 16+8i.
    /// </summary>
    public static dralaro.Imaging.ortho_data_layout_n_t* ortho_data_layout_set_length(dralaro.Imaging.ortho_data_layout_n_t* self, uint i_dim, uint length)
    {
        *(int*)((byte*)self + (int)(i_dim * 8u) + 12) = (int)length;
        return self;
    }

    /// <summary>
    /// The stride for dimension i goes to offset 16+8i. For i_dim 1 that is offset 24, where the
    /// two-dimension constructor writes s_1.
    /// </summary>
    public static dralaro.Imaging.ortho_data_layout_n_t* ortho_data_layout_set_stride(dralaro.Imaging.ortho_data_layout_n_t* self, uint i_dim, int stride)
    {
        *(int*)((byte*)self + (int)(i_dim * 8u) + 16) = stride;
        return self;
    }

    /// <summary>
    /// Writes both entries of one dimension at 12+8i and 16+8i. For i_dim 0 these are offsets 12
    /// and 16, the same places l_0 and s_0 go.
    /// </summary>
    public static dralaro.Imaging.ortho_data_layout_n_t* ortho_data_layout_set_length_stride(dralaro.Imaging.ortho_data_layout_n_t* self, uint i_dim, uint length, int stride)
    {
        *(int*)((byte*)self + (int)(i_dim * 8u) + 12) = (int)length;
        *(int*)((byte*)self + (int)(i_dim * 8u) + 16) = stride;
        return self;
    }

    /// <summary>
    /// A section keeps num_dim at offset 0, its data pointer at 4 and its type descriptor at 8. All
    /// three start at 0, so a fresh section has no dimensions, no data and no type.
    /// </summary>
    public static dralaro.Imaging.ortho_data_section_n_t* ortho_data_section_ctor(dralaro.Imaging.ortho_data_section_n_t* self)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Only the three header ints are copied: num_dim, the data pointer and the type descriptor.
    /// The per-dimension entries in data_sect keep their old values.
    /// </summary>
    public static void ortho_data_section_copy_to(dralaro.Imaging.ortho_data_section_n_t* self, dralaro.Imaging.ortho_data_section_n_t* data_sect)
    {
        *(int*)data_sect = *(int*)self;
        *(int*)((byte*)data_sect + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)data_sect + 8) = *(int*)((byte*)self + 8);
    }

    public static void ortho_data_section_get_section(dralaro.Imaging.ortho_data_section_n_t* self, dralaro.Imaging.ortho_data_section_n_t* data_sect)
    {
        // Calls the three-argument overload with the section's own num_dim as max_dim.
        ortho_data_section_get_section(self, (uint)*(int*)self, data_sect);
    }

    public static uint ortho_data_section_get_num_dim(dralaro.Imaging.ortho_data_section_n_t* self)
    {
        return (uint)*(int*)self;
    }

    /// <summary>
    /// The type descriptor pointer is stored at offset 8 as a 32-bit int.
    /// </summary>
    public static dralaro.numeric_data_descriptor* ortho_data_section_get_type_desc(dralaro.Imaging.ortho_data_section_n_t* self)
    {
        return (dralaro.numeric_data_descriptor*)*(int*)((byte*)self + 8);
    }

    public static uint ortho_data_section_get_length(dralaro.Imaging.ortho_data_section_n_t* self, uint i_dim)
    {
        int length;
        // Dimensions at or past num_dim have a length of 1, so lower-rank data can be treated as
        // higher-rank data.
        if (i_dim < (uint)*(int*)self)
        {
            length = *(int*)((byte*)self + (int)(i_dim * 8u) + 12);
        }
        else
        {
            length = 1;
        }
        // For example, with num_dim 2, i_dim 1 reads the int at offset 20, and i_dim 3 gives 1
        // without reading memory.
        return (uint)length;
    }

    public static dralaro.Imaging.ortho_data_size_n_t* ortho_data_section_get_max_sizes(dralaro.Imaging.ortho_data_section_n_t* self, uint max_dim, dralaro.Imaging.ortho_data_size_n_t* size)
    {
        // compute_max_sizes takes max_dim first and the section second, so the arguments are
        // passed in a different order than they arrive.
        return compute_max_sizes(max_dim, self, size);
    }

    public static void ImagingException_dtor(dralaro.Imaging.ImagingException* self)
    {
        exception_dtor((exception*)self);
    }

    /// <summary>
    /// Copies the object pointer and shares the control block at offset 4. The same pattern is
    /// repeated for each shared_ptr type below.
    /// </summary>
    public static boost.shared_ptr_FileSystemObject* FileSystemObj_ctor(boost.shared_ptr_FileSystemObject* self, boost.shared_ptr_FileSystemObject* other)
    {
        *(int*)self = *(int*)other;
        // The object pointer sits at offset 0 and the control block at offset 4. Only the block is
        // counted; the object pointer is copied as a plain int.
        int counter = *(int*)((byte*)other + 4);
        *(int*)((byte*)self + 4) = counter;
        if (counter != 0)
        {
            sp_add_ref_copy((boost.detail.sp_counted_base*)counter);
        }
        return self;
    }

    /// <summary>
    /// Releases the control block only. The object pointer at offset 0 and the block pointer at 4
    /// are both left in place, and nothing is zeroed.
    /// </summary>
    public static void FileSystemObj_dtor(boost.shared_ptr_FileSystemObject* self)
    {
        uint counter = (uint)*(int*)((byte*)self + 4);
        if (counter != 0u)
        {
            sp_release((boost.detail.sp_counted_base*)counter);
        }
    }

    /// <summary>
    /// The object pointer is copied before the self-assignment check, but the count only changes
    /// when the control blocks differ.
    /// </summary>
    public static boost.shared_ptr_FileSystemObject* FileSystemObj_assign(boost.shared_ptr_FileSystemObject* self, boost.shared_ptr_FileSystemObject* other)
    {
        *(int*)self = *(int*)other;
        boost.detail.sp_counted_base* counter = (boost.detail.sp_counted_base*)*(int*)((byte*)other + 4);
        // As in shared_count_assign, the new block gets its reference before the old block is
        // released.
        if ((int)counter != *(int*)((byte*)self + 4))
        {
            if (counter != null)
            {
                sp_add_ref_copy(counter);
            }
            uint old = (uint)*(int*)((byte*)self + 4);
            if (old != 0u)
            {
                sp_release((boost.detail.sp_counted_base*)old);
            }
            *(int*)((byte*)self + 4) = (int)counter;
        }
        return self;
    }

    /// <summary>
    /// Copies an InputStream pointer the same way FileSystemObj_ctor copies its pointer. The object
    /// pointer is copied, and the block is shared with one more reference.
    /// </summary>
    public static boost.shared_ptr_InputStream* InputStream_ptr_ctor(boost.shared_ptr_InputStream* self, boost.shared_ptr_InputStream* other)
    {
        *(int*)self = *(int*)other;
        int counter = *(int*)((byte*)other + 4);
        *(int*)((byte*)self + 4) = counter;
        if (counter != 0)
        {
            sp_add_ref_copy((boost.detail.sp_counted_base*)counter);
        }
        return self;
    }

    /// <summary>
    /// Tears down the same way as FileSystemObj_dtor: the block at offset 4 is released and both
    /// fields stay as they are.
    /// </summary>
    public static void InputStream_ptr_dtor(boost.shared_ptr_InputStream* self)
    {
        uint counter = (uint)*(int*)((byte*)self + 4);
        if (counter != 0u)
        {
            sp_release((boost.detail.sp_counted_base*)counter);
        }
    }

    /// <summary>
    /// The block size is the int at offset 8 of the FormattedDisk, read as a uint.
    /// </summary>
    public static uint FormattedDisk_get_block_size(solnero.DiskFormatting.FormattedDisk* self)
    {
        return (uint)*(int*)((byte*)self + 8);
    }

    /// <summary>
    /// The Entry, FormattedDisk and Record pointers below copy the same way. The object is at 0 and
    /// the block at 4, and sp_add_ref_copy runs once when the block is not null.
    /// </summary>
    public static boost.shared_ptr_Entry* Entry_ptr_ctor(boost.shared_ptr_Entry* self, boost.shared_ptr_Entry* other)
    {
        *(int*)self = *(int*)other;
        int counter = *(int*)((byte*)other + 4);
        *(int*)((byte*)self + 4) = counter;
        if (counter != 0)
        {
            sp_add_ref_copy((boost.detail.sp_counted_base*)counter);
        }
        return self;
    }

    public static boost.shared_ptr_FormattedDisk* FormattedDisk_ptr_ctor(boost.shared_ptr_FormattedDisk* self, boost.shared_ptr_FormattedDisk* other)
    {
        *(int*)self = *(int*)other;
        int counter = *(int*)((byte*)other + 4);
        *(int*)((byte*)self + 4) = counter;
        if (counter != 0)
        {
            sp_add_ref_copy((boost.detail.sp_counted_base*)counter);
        }
        return self;
    }

    public static void FormattedDisk_ptr_dtor(boost.shared_ptr_FormattedDisk* self)
    {
        uint counter = (uint)*(int*)((byte*)self + 4);
        if (counter != 0u)
        {
            sp_release((boost.detail.sp_counted_base*)counter);
        }
    }

    public static boost.shared_ptr_Record* Record_ptr_ctor(boost.shared_ptr_Record* self, boost.shared_ptr_Record* other)
    {
        *(int*)self = *(int*)other;
        int counter = *(int*)((byte*)other + 4);
        *(int*)((byte*)self + 4) = counter;
        if (counter != 0)
        {
            sp_add_ref_copy((boost.detail.sp_counted_base*)counter);
        }
        return self;
    }

    /// <summary>
    /// Sets both the creation time and the modification time to the single ptime stored in the
    /// functor. It always returns true, so the visit goes on.
    /// </summary>
    public static bool SetFileTimes_invoke(TeldaZo.DVD.SolneRo.SetFileTimes* self, boost.shared_ptr_FileSystemObject* obj, boost.shared_ptr_FileSystemObject* par, dralaro.wchar_range* name)
    {
        // The functor's first bytes are read as the ptime. obj's object pointer at offset 0 is the
        // FileSystemObject that receives both times. par and name are not used.
        FileSystemObject_set_creation_time((solnero.DiskFormatting.FileSystemObject*)*(int*)obj, *(boost.posix_time.ptime*)self);
        FileSystemObject_set_modification_time((solnero.DiskFormatting.FileSystemObject*)*(int*)obj, *(boost.posix_time.ptime*)self);
        return true;
    }

    /// <summary>
    /// Empty, so a burner_object has nothing of its own to tear down here.
    /// intrusive_ptr_release_burner destroys the object through DestroyLQCDBurnerImp.
    /// </summary>
    public static void burner_object_dtor(dralaro.burner_object* self)
    {
    }

    /// <summary>
    /// The DiskVolume, UDF bridge and Progress destructors below release the block at offset 4 and
    /// leave both fields set.
    /// </summary>
    public static void DiskVolume_ptr_dtor(boost.shared_ptr_DiskVolume* self)
    {
        uint counter = (uint)*(int*)((byte*)self + 4);
        if (counter != 0u)
        {
            sp_release((boost.detail.sp_counted_base*)counter);
        }
    }

    public static void DiskFormatter_UDFBridge_ptr_dtor(boost.shared_ptr_DiskFormatter_UDFBridge* self)
    {
        uint counter = (uint)*(int*)((byte*)self + 4);
        if (counter != 0u)
        {
            sp_release((boost.detail.sp_counted_base*)counter);
        }
    }

    public static void Progress_ptr_dtor(boost.shared_ptr_Progress* self)
    {
        uint counter = (uint)*(int*)((byte*)self + 4);
        if (counter != 0u)
        {
            sp_release((boost.detail.sp_counted_base*)counter);
        }
    }

    /// <summary>
    /// The reference count sits at offset 8 of a DotNetByteArrayDataBuffer. Every add_ref helper
    /// here passes 0 as the second argument to ref_count_add_ref.
    /// </summary>
    public static void DotNetByteArrayDataBuffer_add_ref(dralaro.NET.System.DotNetByteArrayDataBuffer* self)
    {
        ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)self + 8), 0);
    }

    public static ulong DotNetByteArrayDataBuffer_get_size(dralaro.NET.System.DotNetByteArrayDataBuffer* self)
    {
        // The byte size comes from m_Size, widened to ulong. Lock, read and write all use this
        // same value as their bound, not the array's own length.
        return (ulong)self->m_Size;
    }

    /// <summary>
    /// m_Array holds a GCHandle to the array, and m_Size holds its size in bytes.
    /// </summary>
    public static uint DotNetByteArrayDataBuffer_lock(dralaro.NET.System.DotNetByteArrayDataBuffer* self, ulong des_off, ulong des_len, uint max_num_seg, dralaro.I_DataBuffer.locked_data_t* lock_seg)
    {
        GCHandle handle = GCHandle.FromIntPtr(self->m_Array);
        // The handle in m_Array is turned back into the managed array. lock_array_segments then
        // gets the array, m_Size, the caller's offset and length, and the segment slots.
        return lock_array_segments((Array)handle.Target, (ulong)self->m_Size, des_off, des_len, max_num_seg, lock_seg);
    }

    public static ulong DotNetByteArrayDataBuffer_read(dralaro.NET.System.DotNetByteArrayDataBuffer* self, ulong src_off, byte* dst_buff, ulong des_len)
    {
        GCHandle handle = GCHandle.FromIntPtr(self->m_Array);
        // Reads are bounded by m_Size. read_array_data clamps the count to what remains after
        // src_off.
        return read_array_data((Array)handle.Target, (ulong)self->m_Size, src_off, dst_buff, des_len);
    }

    public static ulong DotNetByteArrayDataBuffer_write(dralaro.NET.System.DotNetByteArrayDataBuffer* self, ulong dst_off, byte* src_buff, ulong des_len)
    {
        GCHandle handle = GCHandle.FromIntPtr(self->m_Array);
        // Writes are clamped the same way against m_Size, by write_array_data.
        return write_array_data((Array)handle.Target, (ulong)self->m_Size, dst_off, src_buff, des_len);
    }

    /// <summary>
    /// Copies up to des_len of the array's size bytes from src_off to dst_buff; returns the count
    /// copied, 0 past the end.
    /// </summary>
    public static ulong read_array_data(Array array, ulong size, ulong src_off, byte* dst_buff, ulong des_len)
    {
        // For example, size 100, src_off 90 and des_len 20 give 10. A src_off of 100 or more gives
        // 0, and the copy then moves nothing.
        ulong count = src_off < size ? Math.Min(des_len, size - src_off) : 0;
        // The array is pinned only for the copy, and the pin is freed before returning, so no
        // address into the array outlives this call.
        GCHandle pin = GCHandle.Alloc(array, GCHandleType.Pinned);
        Buffer.MemoryCopy((byte*)pin.AddrOfPinnedObject() + src_off, dst_buff, count, count);
        pin.Free();
        return count;
    }

    /// <summary>
    /// Copies up to des_len bytes from src_buff into the array at dst_off, within its size bytes;
    /// returns the count copied.
    /// </summary>
    public static ulong write_array_data(Array array, ulong size, ulong dst_off, byte* src_buff, ulong des_len)
    {
        // Uses the same clamp as read_array_data. With size 64, dst_off 60 and des_len 8, only 4
        // bytes are written.
        ulong count = dst_off < size ? Math.Min(des_len, size - dst_off) : 0;
        GCHandle pin = GCHandle.Alloc(array, GCHandleType.Pinned);
        Buffer.MemoryCopy(src_buff, (byte*)pin.AddrOfPinnedObject() + dst_off, count, count);
        pin.Free();
        return count;
    }

    /// <summary>
    /// Forwards to I_Object_dtor on the same pointer, so the I_Object part must start at offset 0.
    /// I_Stream_dtor does the same.
    /// </summary>
    public static void I_DataBuffer_dtor(dralaro.I_DataBuffer* self)
    {
        I_Object_dtor((dralaro.I_Object*)self);
    }

    /// <summary>
    /// v is passed by ref, so the caller's own PointF is changed in place.
    /// </summary>
    public static void PointF_set(ref PointF v, float x, float y)
    {
        v.X = x;
        v.Y = y;
    }

    public static void LockedOrthoData_Bitmap_add_ref(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* self)
    {
        // Both LockedOrthoData types keep their count at offset 4, while the byte array data
        // buffer keeps it at offset 8.
        ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)self + 4), 0);
    }

    public static void LockedOrthoData_Bitmap_InPlace_add_ref(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace* self)
    {
        ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)self + 4), 0);
    }

    /// <summary>
    /// Both handles are cleared but not freed. The bitmap is unlocked only when both targets are
    /// still present. Flag byte 8 means the locker owns the bitmap and must dispose it, and it is
    /// cleared so a second call does not dispose again.
    /// </summary>
    public static void BitmapLocker_unlock(dralaro.NET.System.Drawing.BitmapLocker* self)
    {
        // The bitmap handle is read from offset 0 and the BitmapData handle from offset 4. Both
        // targets are fetched before either handle is cleared, because after clearing they would
        // read as null.
        Bitmap bitmap = (Bitmap)GCHandle.FromIntPtr(new IntPtr(*(int*)self)).Target;
        BitmapData data = (BitmapData)GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)self + 4))).Target;
        GCHandle dataHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)self + 4)));
        dataHandle.Target = null;
        GCHandle bitmapHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        bitmapHandle.Target = null;
        // A second call finds both targets null, so UnlockBits is not called again for the same
        // lock.
        if (bitmap != null && data != null)
        {
            bitmap.UnlockBits(data);
        }
        if (*((byte*)self + 8) != 0 && bitmap != null)
        {
            bitmap.Dispose();
        }
        *((sbyte*)self + 8) = 0;
    }

    public static dralaro.Imaging.ortho_data_layout_2_t* BitmapLocker_get_layout(dralaro.NET.System.Drawing.BitmapLocker* self, dralaro.Imaging.ortho_data_layout_2_t* layout)
    {
        BitmapData data = (BitmapData)GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)self + 4))).Target;
        // The bits per pixel are converted to bytes. For example, a 32 bpp format gives 4.
        uint pixel_size = (uint)(Image.GetPixelFormatSize(data.PixelFormat) >> 3);
        // Stride is copied as a signed int. A bottom-up bitmap, whose Stride is negative,
        // therefore gives a negative step for dimension 1.
        int stride = data.Stride;
        uint height = (uint)data.Height;
        uint width = (uint)data.Width;
        *(int*)layout = 2;
        *(int*)((byte*)layout + 4) = 0;
        *(int*)((byte*)layout + 8) = (int)pixel_size;
        *(int*)((byte*)layout + 12) = (int)width;
        *(int*)((byte*)layout + 16) = (int)pixel_size;
        *(int*)((byte*)layout + 20) = (int)height;
        *(int*)((byte*)layout + 24) = stride;
        // For example, a 640 by 480 bitmap at 32 bpp with Stride 2560 gives num_dim 2, offset 0
        // and elem_size 4. Dimension 0 has length 640 and stride 4, and dimension 1 has length 480
        // and stride 2560.
        return layout;
    }

    public static byte* BitmapLocker_get_data_ptr(dralaro.NET.System.Drawing.BitmapLocker* self)
    {
        // Returns Scan0 of the locked BitmapData. The address holds only while the bits stay
        // locked, which is until BitmapLocker_unlock runs.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)self + 4)));
        IntPtr scan0 = ((BitmapData)handle.Target).Scan0;
        return (byte*)scan0.ToPointer();
    }

    public static uint LockedOrthoData_Bitmap_get_num_sections(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* self)
    {
        // A locked bitmap always counts as one section. The InPlace kind below returns the same.
        return 1u;
    }

    public static dralaro.numeric_data_descriptor* LockedOrthoData_Bitmap_get_type_desc(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* self)
    {
        // The type descriptor pointer is the int at offset 20.
        return (dralaro.numeric_data_descriptor*)*(int*)((byte*)self + 20);
    }

    public static uint LockedOrthoData_Bitmap_get_flags(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap* self)
    {
        // No flags are ever set for either locked bitmap type.
        return 0u;
    }

    public static uint LockedOrthoData_Bitmap_InPlace_get_num_sections(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace* self)
    {
        return 1u;
    }

    public static uint LockedOrthoData_Bitmap_InPlace_get_flags(dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace* self)
    {
        return 0u;
    }

    /// <summary>
    /// The native layout is row-major, m00 m01 t0 m10 m11 t1. The Matrix constructor takes (m11,
    /// m12, m21, m22, dx, dy), so m10 and m01 swap places when passed.
    /// </summary>
    public static Matrix to_matrix(dralaro.geometry.affine_transform* trans)
    {
        double t1 = *(double*)((byte*)trans + 40);
        double t0 = *(double*)((byte*)trans + 16);
        double m11 = *(double*)((byte*)trans + 32);
        double m01 = *(double*)((byte*)trans + 8);
        double m10 = *(double*)((byte*)trans + 24);
        double m00 = *(double*)trans;
        // For example, a pure translation by (5, 7) is stored as 1, 0, 5, 0, 1, 7 and becomes
        // Matrix(1, 0, 0, 1, 5, 7). Each double is narrowed to float on the way.
        return new Matrix((float)m00, (float)m10, (float)m01, (float)m11, (float)t0, (float)t1);
    }

    public static dralaro.geometry.affine_transform* from_matrix(dralaro.geometry.affine_transform* self, Matrix matrix)
    {
        // Elements come in the order m00 m10 m01 m11 t0 t1. They are reordered into the native
        // row-major layout, the reverse of to_matrix.
        float[] elements = matrix.Elements;
        *(double*)self = elements[0];
        *(double*)((byte*)self + 8) = elements[2];
        *(double*)((byte*)self + 16) = elements[4];
        *(double*)((byte*)self + 24) = elements[1];
        *(double*)((byte*)self + 32) = elements[3];
        *(double*)((byte*)self + 40) = elements[5];
        // A round trip through to_matrix and back gives the same six values, except for the
        // precision lost going from double to float.
        return self;
    }

    public static ColorMatrix to_color_matrix(dralaro.geometry.color_transform* trans)
    {
        // The native matrix is 25 doubles in row-major order. Each native row becomes a
        // ColorMatrix column, so the matrix is transposed.
        ColorMatrix matrix = new ColorMatrix();
        // The element at row r, column c sits at byte 8*(5r+c) and goes to Matrix{c}{r}. For
        // example, offset 40 is row 1, column 0, and goes to Matrix01.
        matrix.Matrix00 = (float)*(double*)trans;
        matrix.Matrix10 = (float)*(double*)((byte*)trans + 8);
        matrix.Matrix20 = (float)*(double*)((byte*)trans + 16);
        matrix.Matrix30 = (float)*(double*)((byte*)trans + 24);
        matrix.Matrix40 = (float)*(double*)((byte*)trans + 32);
        matrix.Matrix01 = (float)*(double*)((byte*)trans + 40);
        matrix.Matrix11 = (float)*(double*)((byte*)trans + 48);
        matrix.Matrix21 = (float)*(double*)((byte*)trans + 56);
        matrix.Matrix31 = (float)*(double*)((byte*)trans + 64);
        matrix.Matrix41 = (float)*(double*)((byte*)trans + 72);
        matrix.Matrix02 = (float)*(double*)((byte*)trans + 80);
        matrix.Matrix12 = (float)*(double*)((byte*)trans + 88);
        matrix.Matrix22 = (float)*(double*)((byte*)trans + 96);
        matrix.Matrix32 = (float)*(double*)((byte*)trans + 104);
        matrix.Matrix42 = (float)*(double*)((byte*)trans + 112);
        matrix.Matrix03 = (float)*(double*)((byte*)trans + 120);
        matrix.Matrix13 = (float)*(double*)((byte*)trans + 128);
        matrix.Matrix23 = (float)*(double*)((byte*)trans + 136);
        matrix.Matrix33 = (float)*(double*)((byte*)trans + 144);
        matrix.Matrix43 = (float)*(double*)((byte*)trans + 152);
        matrix.Matrix04 = (float)*(double*)((byte*)trans + 160);
        matrix.Matrix14 = (float)*(double*)((byte*)trans + 168);
        matrix.Matrix24 = (float)*(double*)((byte*)trans + 176);
        matrix.Matrix34 = (float)*(double*)((byte*)trans + 184);
        matrix.Matrix44 = (float)*(double*)((byte*)trans + 192);
        return matrix;
    }

    public static void DotNetStream_add_ref(dralaro.NET.System.IO.DotNetStream* self)
    {
        // Adds a reference through ref_count_add_ref with 0 as the second argument, like the other
        // add_ref helpers here.
        ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)self + 8), 0);
    }

    public static ulong DotNetStream_get_size(dralaro.NET.System.IO.DotNetStream* self)
    {
        // The Length cast to ulong assumes a non-negative value. Streams that do not support
        // seeking throw here.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)self + 8)));
        return (ulong)((Stream)handle.Target).Length;
    }

    public static void DotNetStream_set_size(dralaro.NET.System.IO.DotNetStream* self, ulong size)
    {
        // The ulong size is cast to long for SetLength. A stream that cannot both seek and write
        // throws from SetLength.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)self + 8)));
        ((Stream)handle.Target).SetLength((long)size);
    }

    public static ulong DotNetStream_get_position(dralaro.NET.System.IO.DotNetStream* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)self + 8)));
        // Position is cast from long to ulong. On a stream that cannot seek, reading Position
        // throws, just as Length does.
        return (ulong)((Stream)handle.Target).Position;
    }

    public static void I_Stream_dtor(dralaro.IO.I_Stream* self)
    {
        I_Object_dtor((dralaro.I_Object*)self);
    }

    public static dralaro.point_t* point_ctor(dralaro.point_t* self)
    {
        // Writes nothing, so x and y keep whatever the memory held.
        return self;
    }

    /// <summary>
    /// x is at offset 0 and y at offset 8, both doubles. point_t and vector_t use this same layout
    /// in the accessors below.
    /// </summary>
    public static dralaro.point_t* point_ctor(dralaro.point_t* self, double x, double y)
    {
        *(double*)self = x;
        *(double*)((byte*)self + 8) = y;
        return self;
    }

    public static double vector_get_x(dralaro.vector_t* self)
    {
        return *(double*)self;
    }

    public static double vector_get_y(dralaro.vector_t* self)
    {
        return *(double*)((byte*)self + 8);
    }

    /// <summary>
    /// The layout is row-major: m00, m01 and t0 at offsets 0, 8 and 16, then m10, m11 and t1 at 24,
    /// 32 and 40. affine_transform_assign writes the same order.
    /// </summary>
    public static dralaro.geometry.affine_transform* affine_transform_ctor(dralaro.geometry.affine_transform* self, double m00, double m01, double t0, double m10, double m11, double t1)
    {
        *(double*)self = m00;
        *(double*)((byte*)self + 8) = m01;
        *(double*)((byte*)self + 16) = t0;
        *(double*)((byte*)self + 24) = m10;
        *(double*)((byte*)self + 32) = m11;
        *(double*)((byte*)self + 40) = t1;
        return self;
    }

    public static dralaro.guid_t* guid_source_get_guid(dralaro.guid_source* self, dralaro.guid_t* result)
    {
        *(int*)result = 657762411;
        *(int*)((byte*)result + 4) = 1054492256;
        *(int*)((byte*)result + 8) = -1877647401;
        *(int*)((byte*)result + 12) = -1917765639;
        // Always writes the same four fixed ints, so every guid_source hands back the same GUID,
        // whatever self is.
        return result;
    }

    public static dralaro.wchar_range* wchar_range_ctor(dralaro.wchar_range* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        // Two null pointers mean an empty range. begin sits at offset 0 and end at offset 4.
        return self;
    }

    public static dralaro.wchar_range* wchar_range_assign(dralaro.wchar_range* self, char* beg, char* end)
    {
        *(int*)self = (int)beg;
        *(int*)((byte*)self + 4) = (int)end;
        // Only the two pointers are stored and no characters are copied, so the characters must
        // outlive every use of the range.
        return self;
    }

    public static char* wchar_range_begin(dralaro.wchar_range* self)
    {
        return (char*)*(int*)self;
    }

    public static char* wchar_range_end(dralaro.wchar_range* self)
    {
        return (char*)*(int*)((byte*)self + 4);
    }

    public static long int_adapter_int64_as_number(boost.date_time.int_adapter_int64* self)
    {
        // The int64 adapter keeps its value as one long at offset 0, and the special markers set
        // further down are stored in the same field.
        return *(long*)self;
    }

    public static bool date_int_rep_is_nan(boost.date_time.date_int_rep* self)
    {
        // -2 is the not-a-number marker.
        return *(int*)self == -2;
    }

    /// <summary>
    /// Uses the same tick arithmetic as time_duration_ctor, through make_time_duration.
    /// </summary>
    public static boost.date_time.time_duration_rep* time_duration_rep_ctor(boost.date_time.time_duration_rep* self, int hours, int minutes, int seconds, long frac_sec)
    {
        *(long*)self = make_time_duration(hours, minutes, seconds, frac_sec);
        return self;
    }

    public static boost.date_time.time_rep* time_rep_ctor(boost.date_time.time_rep* self, boost.gregorian.date* day, boost.posix_time.time_duration* td, int dst)
    {
        // dst is not used. Only day and td are passed to counted_time_rep_init.
        counted_time_rep_init((boost.date_time.counted_time_rep*)self, day, td);
        return self;
    }

    public static dralaro.byte_range* byte_range_copy_ctor(dralaro.byte_range* self, dralaro.byte_range* r2)
    {
        *(int*)self = *(int*)r2;
        *(int*)((byte*)self + 4) = *(int*)((byte*)r2 + 4);
        // Copies the begin and end pointers. The bytes between them are shared, not copied.
        return self;
    }

    public static uint byte_range_size(dralaro.byte_range* self)
    {
        // The size is end minus begin in bytes. For example, begin 1000 and end 1016 give 16.
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self);
    }

    public static byte* byte_range_at(dralaro.byte_range* self, uint idx)
    {
        // Returns begin plus idx as a byte pointer. Index 3 from begin 1000 gives 1003.
        return (byte*)(*(int*)self + (int)idx);
    }

    /// <summary>
    /// The file_mode, file_access and file_share wrappers each keep their int unchanged at offset
    /// 0.
    /// </summary>
    public static dralaro.file_mode* file_mode_ctor(dralaro.file_mode* self, int val_)
    {
        *(int*)self = val_;
        return self;
    }

    public static dralaro.file_access* file_access_ctor(dralaro.file_access* self, int val_)
    {
        *(int*)self = val_;
        return self;
    }

    public static dralaro.file_share* file_share_ctor(dralaro.file_share* self, int val_)
    {
        *(int*)self = val_;
        return self;
    }

    public static boost.intrusive_ptr_ImagingManager* ImagingManager_ptr_copy_ctor(boost.intrusive_ptr_ImagingManager* self, boost.intrusive_ptr_ImagingManager* rhs)
    {
        // Intrusive pointer: the count lives inside the object at offset 0.
        int manager = *(int*)rhs;
        *(int*)self = manager;
        // A null manager is copied as null and no count changes.
        if (manager != 0)
        {
            ref_count_add_ref((dralaro.synchronized_ref_count*)manager, 0);
        }
        return self;
    }

    public static void ImagingManager_ptr_dtor(boost.intrusive_ptr_ImagingManager* self)
    {
        uint ptr = (uint)*(int*)self;
        if (ptr != 0u)
        {
            dralaro.Imaging.ImagingManager* manager = (dralaro.Imaging.ImagingManager*)ptr;
            // The object is destroyed and freed only when the last reference is released.
            if (ref_count_release((dralaro.synchronized_ref_count*)manager) == 0)
            {
                ImagingManager_dtor(manager);
                delete(manager);
            }
        }
    }

    public static dralaro.Imaging.ImagingManager* ImagingManager_ptr_get(boost.intrusive_ptr_ImagingManager* self)
    {
        // Returns the raw pointer without adding a reference, so the caller's use does not count
        // as an owner.
        return (dralaro.Imaging.ImagingManager*)*(int*)self;
    }

    public static boost.lambda.placeholder_1* placeholder_1_ctor(boost.lambda.placeholder_1* self)
    {
        // The lambda placeholders carry no state, so their constructors, the copy included, write
        // nothing.
        return self;
    }

    public static boost.lambda.placeholder_1* placeholder_1_ctor(boost.lambda.placeholder_1* self, boost.lambda.placeholder_1* other)
    {
        return self;
    }

    public static boost.lambda.placeholder_2* placeholder_2_ctor(boost.lambda.placeholder_2* self)
    {
        return self;
    }

    public static boost.lambda.placeholder_3* placeholder_3_ctor(boost.lambda.placeholder_3* self)
    {
        return self;
    }

    /// <summary>
    /// Two zero fields are the empty pointer. FileSystemObj_is_null tests only the object pointer
    /// at offset 0, not the block.
    /// </summary>
    public static boost.shared_ptr_FileSystemObject* FileSystemObj_ctor(boost.shared_ptr_FileSystemObject* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    public static solnero.DiskFormatting.FileSystemObject* FileSystemObj_get(boost.shared_ptr_FileSystemObject* self)
    {
        return (solnero.DiskFormatting.FileSystemObject*)*(int*)self;
    }

    public static bool FileSystemObj_is_null(boost.shared_ptr_FileSystemObject* self)
    {
        return *(int*)self == 0;
    }

    /// <summary>
    /// The DiskVolume, FormattedDisk and UDF bridge pointers use the same empty state. Their get
    /// reads offset 0 and their is_null tests it.
    /// </summary>
    public static boost.shared_ptr_DiskVolume* DiskVolume_ptr_ctor(boost.shared_ptr_DiskVolume* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    public static solnero.DiskFormatting.DiskVolume* DiskVolume_ptr_get(boost.shared_ptr_DiskVolume* self)
    {
        return (solnero.DiskFormatting.DiskVolume*)*(int*)self;
    }

    public static boost.shared_ptr_FormattedDisk* FormattedDisk_ptr_ctor(boost.shared_ptr_FormattedDisk* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    public static solnero.DiskFormatting.FormattedDisk* FormattedDisk_ptr_get(boost.shared_ptr_FormattedDisk* self)
    {
        return (solnero.DiskFormatting.FormattedDisk*)*(int*)self;
    }

    public static bool FormattedDisk_ptr_is_null(boost.shared_ptr_FormattedDisk* self)
    {
        return *(int*)self == 0;
    }

    public static boost.shared_ptr_DiskFormatter_UDFBridge* DiskFormatter_UDFBridge_ptr_ctor(boost.shared_ptr_DiskFormatter_UDFBridge* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    public static solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* DiskFormatter_UDFBridge_ptr_get(boost.shared_ptr_DiskFormatter_UDFBridge* self)
    {
        return (solnero.UniversalDiskFormat.DiskFormatter_UDFBridge*)*(int*)self;
    }

    public static bool DiskFormatter_UDFBridge_ptr_is_null(boost.shared_ptr_DiskFormatter_UDFBridge* self)
    {
        return *(int*)self == 0;
    }

    /// <summary>
    /// A normal (unpinned) handle keeps the array reachable, but the GC may still move it. It must
    /// be freed with gcroot_byte_array_dtor.
    /// </summary>
    public static gcroot_byte_array* gcroot_byte_array_ctor(gcroot_byte_array* self, byte[] t)
    {
        // GCHandle.Alloc with no type makes a normal handle. It is stored as a 32-bit int in the
        // slot's first field.
        GCHandle handle = GCHandle.Alloc(t);
        *(int*)self = GCHandle.ToIntPtr(handle).ToInt32();
        return self;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. Get, deref and assign all need a live handle, so none
    /// of them may run on the slot after this.
    /// </summary>
    public static void gcroot_byte_array_dtor(gcroot_byte_array* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Assigning replaces the target on the existing handle, so no handle leaks.
    /// </summary>
    public static gcroot_byte_array* gcroot_byte_array_assign(gcroot_byte_array* self, byte[] t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// get and deref return the same target. A slot assigned null gives null from both.
    /// </summary>
    public static byte[] gcroot_byte_array_get(gcroot_byte_array* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        return (byte[])handle.Target;
    }

    public static byte[] gcroot_byte_array_deref(gcroot_byte_array* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        return (byte[])handle.Target;
    }

    /// <summary>
    /// The Bitmap, BitmapData and Stream slots below follow the same pattern as gcroot_byte_array:
    /// one normal handle per slot, with assign changing only its target.
    /// </summary>
    public static gcroot_Bitmap* gcroot_Bitmap_ctor(gcroot_Bitmap* self, Bitmap t)
    {
        GCHandle handle = GCHandle.Alloc(t);
        *(int*)self = GCHandle.ToIntPtr(handle).ToInt32();
        return self;
    }

    public static void gcroot_Bitmap_dtor(gcroot_Bitmap* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        handle.Free();
        *(int*)self = 0;
    }

    public static gcroot_Bitmap* gcroot_Bitmap_assign(gcroot_Bitmap* self, Bitmap t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        handle.Target = t;
        return self;
    }

    public static Bitmap gcroot_Bitmap_get(gcroot_Bitmap* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        return (Bitmap)handle.Target;
    }

    public static Bitmap gcroot_Bitmap_deref(gcroot_Bitmap* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        return (Bitmap)handle.Target;
    }

    public static gcroot_BitmapData* gcroot_BitmapData_ctor(gcroot_BitmapData* self, BitmapData t)
    {
        GCHandle handle = GCHandle.Alloc(t);
        *(int*)self = GCHandle.ToIntPtr(handle).ToInt32();
        return self;
    }

    public static void gcroot_BitmapData_dtor(gcroot_BitmapData* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        handle.Free();
        *(int*)self = 0;
    }

    public static gcroot_BitmapData* gcroot_BitmapData_assign(gcroot_BitmapData* self, BitmapData t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        handle.Target = t;
        return self;
    }

    public static BitmapData gcroot_BitmapData_get(gcroot_BitmapData* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        return (BitmapData)handle.Target;
    }

    public static BitmapData gcroot_BitmapData_deref(gcroot_BitmapData* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        return (BitmapData)handle.Target;
    }

    public static gcroot_Stream* gcroot_Stream_ctor(gcroot_Stream* self, Stream t)
    {
        GCHandle handle = GCHandle.Alloc(t);
        *(int*)self = GCHandle.ToIntPtr(handle).ToInt32();
        return self;
    }

    public static void gcroot_Stream_dtor(gcroot_Stream* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        handle.Free();
        *(int*)self = 0;
    }

    public static Stream gcroot_Stream_get(gcroot_Stream* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        return (Stream)handle.Target;
    }

    public static Stream gcroot_Stream_deref(gcroot_Stream* self)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)self));
        return (Stream)handle.Target;
    }

    /// <summary>
    /// Sets the same empty state as ortho_data_section_ctor, for the two-dimension section type.
    /// </summary>
    public static dralaro.Imaging.ortho_data_section_2_t* ortho_data_section_2_ctor(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)self = 0;
        return self;
    }

    public static dralaro.Imaging.ortho_data_section_2_t* ortho_data_section_2_ctor(dralaro.Imaging.ortho_data_section_2_t* self, byte* data_ptr, dralaro.numeric_data_descriptor* type_desc, dralaro.Imaging.ortho_data_layout_n_t* data_layout)
    {
        // Forwards to the general section constructor with num_dim fixed at 2.
        ortho_data_section_ctor((dralaro.Imaging.ortho_data_section_n_t*)self, 2u, data_ptr, type_desc, data_layout);
        return self;
    }

    public static void ortho_data_section_2_get_section(dralaro.Imaging.ortho_data_section_2_t* self, uint max_dim, dralaro.Imaging.ortho_data_section_n_t* data_sect)
    {
        ortho_data_section_get_section((dralaro.Imaging.ortho_data_section_n_t*)self, max_dim, data_sect);
    }

    public static void ortho_data_section_2_get_section(dralaro.Imaging.ortho_data_section_2_t* self, dralaro.Imaging.ortho_data_section_n_t* data_sect)
    {
        // Uses the section's own num_dim as max_dim, as ortho_data_section_get_section does.
        ortho_data_section_get_section((dralaro.Imaging.ortho_data_section_n_t*)self, (uint)*(int*)self, data_sect);
    }

    public static uint ortho_data_section_2_get_num_dim(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (uint)*(int*)self;
    }

    public static byte* ortho_data_section_2_get_data_ptr(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (byte*)*(int*)((byte*)self + 4);
    }

    /// <summary>
    /// Replaces only the data pointer at offset 4. The dimensions and the type descriptor stay as
    /// they were.
    /// </summary>
    public static dralaro.Imaging.ortho_data_section_2_t* ortho_data_section_2_set_data_ptr(dralaro.Imaging.ortho_data_section_2_t* self, byte* data_ptr)
    {
        *(int*)((byte*)self + 4) = (int)data_ptr;
        return self;
    }

    public static dralaro.numeric_data_descriptor* ortho_data_section_2_get_type_desc(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (dralaro.numeric_data_descriptor*)*(int*)((byte*)self + 8);
    }

    public static uint ortho_data_section_2_get_size(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        // The general ortho_data_section_get_size computes the size, because the two-dimension
        // section has the general header at its start.
        return ortho_data_section_get_size((dralaro.Imaging.ortho_data_section_n_t*)self);
    }

    public static dralaro.Imaging.ortho_data_size_n_t* ortho_data_section_2_get_max_sizes(dralaro.Imaging.ortho_data_section_2_t* self, uint max_dim, dralaro.Imaging.ortho_data_size_n_t* size)
    {
        return compute_max_sizes(max_dim, (dralaro.Imaging.ortho_data_section_n_t*)self, size);
    }

    public static dralaro.Imaging.ortho_data_section_n_t* ortho_data_section_2_as_section(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        // A plain pointer cast. It works because the two-dimension section starts with the same
        // header as the general one.
        return (dralaro.Imaging.ortho_data_section_n_t*)self;
    }

    /// <summary>
    /// num_dim is fixed at 2 here, while ortho_data_layout_2_init further down takes num_dim as an
    /// argument.
    /// </summary>
    public static dralaro.Imaging.ortho_data_layout_2_t* ortho_data_layout_2_ctor(dralaro.Imaging.ortho_data_layout_2_t* self, int offset, uint elem_size, uint l_0, int s_0, uint l_1, int s_1)
    {
        *(int*)self = 2;
        *(int*)((byte*)self + 4) = offset;
        *(int*)((byte*)self + 8) = (int)elem_size;
        *(int*)((byte*)self + 12) = (int)l_0;
        *(int*)((byte*)self + 16) = s_0;
        *(int*)((byte*)self + 20) = (int)l_1;
        *(int*)((byte*)self + 24) = s_1;
        return self;
    }

    public static dralaro.Imaging.ortho_data_layout_n_t* ortho_data_layout_2_as_layout(dralaro.Imaging.ortho_data_layout_2_t* self)
    {
        return (dralaro.Imaging.ortho_data_layout_n_t*)self;
    }

    public static dralaro.geometry.color_transform* color_transform_copy_ctor(dralaro.geometry.color_transform* self, dralaro.geometry.color_transform* t2)
    {
        // 200 bytes equals 25 doubles, the full 5x5 matrix.
        copy_doubles((double*)t2, (double*)((byte*)t2 + 200), (double*)self, default(std._Scalar_ptr_iterator_tag));
        return self;
    }

    public static dralaro.geometry.color_transform* color_transform_ctor(dralaro.geometry.color_transform* self, dralaro.operation.identity op)
    {
        // The matrix is set through the overload of color_transform_assign that takes the identity
        // operation.
        color_transform_assign(self, op);
        return self;
    }

    public static int int_holder_value(dralaro.int_holder* self)
    {
        return *(int*)self;
    }

    public static uint point_list_size(dralaro.point_list* self)
    {
        // Each tagPOINT is 8 bytes, so the byte span is shifted right by 3. For example, 24 bytes
        // give 3 points.
        return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 3);
    }

    public static tagPOINT* point_list_at(dralaro.point_list* self, uint idx)
    {
        // Entry idx sits at begin plus 8 times idx. Index 2 is 16 bytes in.
        return (tagPOINT*)((int)(idx * 8u) + *(int*)self);
    }

    public static dralaro.vector_t* vector_assign(dralaro.vector_t* self, double x_, double y_)
    {
        *(double*)self = x_;
        *(double*)((byte*)self + 8) = y_;
        return self;
    }

    /// <summary>
    /// Writes the same row-major order as affine_transform_ctor, into an existing transform.
    /// </summary>
    public static dralaro.geometry.affine_transform* affine_transform_assign(dralaro.geometry.affine_transform* self, double m00, double m01, double t0, double m10, double m11, double t1)
    {
        *(double*)self = m00;
        *(double*)((byte*)self + 8) = m01;
        *(double*)((byte*)self + 16) = t0;
        *(double*)((byte*)self + 24) = m10;
        *(double*)((byte*)self + 32) = m11;
        *(double*)((byte*)self + 40) = t1;
        return self;
    }

    /// <summary>
    /// Stores v unchanged. A value equal to one of the special markers is then treated as that
    /// special value by the checks below.
    /// </summary>
    public static boost.date_time.int_adapter_int64* int_adapter_int64_ctor(boost.date_time.int_adapter_int64* self, long v)
    {
        *(long*)self = v;
        return self;
    }

    public static boost.date_time.int_adapter_uint32* int_adapter_uint32_ctor(boost.date_time.int_adapter_uint32* self, uint v)
    {
        *(int*)self = (int)v;
        return self;
    }

    /// <summary>
    /// The uint32 rep uses the maximum value for +infinity, 0 for -infinity and max-1 for
    /// not-a-number. So 0 is never an ordinary day value.
    /// </summary>
    public static boost.date_time.int_adapter_uint32* int_adapter_uint32_pos_infinity(boost.date_time.int_adapter_uint32* self)
    {
        *(int*)self = -1;
        return self;
    }

    /// <summary>
    /// Negative infinity is stored as 0, the smallest uint, so it compares below every ordinary day
    /// number.
    /// </summary>
    public static boost.date_time.int_adapter_uint32* int_adapter_uint32_neg_infinity(boost.date_time.int_adapter_uint32* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Not-a-number is stored as -2, which reads back as 4294967294 when taken as a uint. That is
    /// the value is_nan_uint32 tests for.
    /// </summary>
    public static boost.date_time.int_adapter_uint32* int_adapter_uint32_not_a_number(boost.date_time.int_adapter_uint32* self)
    {
        *(int*)self = -2;
        return self;
    }

    public static bool is_neg_infinity_uint32(uint v)
    {
        return v == 0u;
    }

    public static bool is_pos_infinity_uint32(uint v)
    {
        return v == uint.MaxValue;
    }

    public static bool is_nan_uint32(uint v)
    {
        return v == 4294967294u;
    }

    public static uint int_adapter_uint32_as_number(boost.date_time.int_adapter_uint32* self)
    {
        return (uint)*(int*)self;
    }

    public static long time_duration_rep_ticks(boost.date_time.time_duration_rep* self)
    {
        // The tick count comes back through int_adapter_int64_to_long, which takes the adapter by
        // value.
        return int_adapter_int64_to_long(*(boost.date_time.int_adapter_int64*)self);
    }

    /// <summary>
    /// If any part is negative, every part is made positive and the whole sum is negated. For
    /// example, (-1,30,0,0) gives -(5400*1000000) ticks. One tick is one microsecond.
    /// </summary>
    public static long make_time_duration(int hours, int minutes, int seconds, long fs)
    {
        // One negative part makes the whole result negative. For example, (1, -30, 0, 0) also
        // gives -(5400*1000000), not 30 minutes.
        if (hours < 0 || minutes < 0 || seconds < 0 || fs < 0L)
        {
            if (hours < 0)
            {
                hours = -hours;
            }
            if (minutes < 0)
            {
                minutes = -minutes;
            }
            if (seconds < 0)
            {
                seconds = -seconds;
            }
            if (fs < 0L)
            {
                fs = -fs;
            }
            return -(((hours * 60L + minutes) * 60L + seconds) * 1000000L + fs);
        }
        // For example, (0, 1, 30, 500) gives (1*60+30)*1000000+500, which is 90000500 ticks.
        return ((hours * 60L + minutes) * 60L + seconds) * 1000000L + fs;
    }

    public static boost.date_time.counted_time_rep* counted_time_rep_ctor(boost.date_time.counted_time_rep* self, boost.gregorian.date* day, boost.posix_time.time_duration* tod, int dst)
    {
        // dst is ignored here, as it is in time_rep_ctor.
        counted_time_rep_init(self, day, tod);
        return self;
    }

    public static dralaro.Imaging.ortho_data_section_n_t* ortho_data_section_2_to_base(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        // The same cast as ortho_data_section_2_as_section. The const variant below does the same.
        return (dralaro.Imaging.ortho_data_section_n_t*)self;
    }

    public static dralaro.Imaging.ortho_data_section_n_t* ortho_data_section_2_to_base_const(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        return (dralaro.Imaging.ortho_data_section_n_t*)self;
    }

    public static dralaro.Imaging.ortho_data_section_2_t* ortho_data_section_2_init(dralaro.Imaging.ortho_data_section_2_t* self)
    {
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)self = 0;
        return self;
    }

    public static dralaro.Imaging.ortho_data_section_2_t* ortho_data_section_2_init(dralaro.Imaging.ortho_data_section_2_t* self, byte* data_ptr, dralaro.numeric_data_descriptor* type_desc, dralaro.Imaging.ortho_data_layout_n_t* data_layout)
    {
        // Does the same as the four-argument ortho_data_section_2_ctor, with num_dim set to 2.
        ortho_data_section_ctor((dralaro.Imaging.ortho_data_section_n_t*)self, 2u, data_ptr, type_desc, data_layout);
        return self;
    }

    /// <summary>
    /// Unlike ortho_data_layout_2_ctor, this takes num_dim from the caller, so a two-dimension
    /// layout object can carry another count.
    /// </summary>
    public static dralaro.Imaging.ortho_data_layout_2_t* ortho_data_layout_2_init(dralaro.Imaging.ortho_data_layout_2_t* self, uint num_dim, int offset, uint elem_size, uint l_0, int s_0, uint l_1, int s_1)
    {
        *(int*)self = (int)num_dim;
        *(int*)((byte*)self + 4) = offset;
        *(int*)((byte*)self + 8) = (int)elem_size;
        *(int*)((byte*)self + 12) = (int)l_0;
        *(int*)((byte*)self + 16) = s_0;
        *(int*)((byte*)self + 20) = (int)l_1;
        *(int*)((byte*)self + 24) = s_1;
        return self;
    }

    public static dralaro.Imaging.ortho_data_layout_n_t* ortho_data_layout_2_to_base(dralaro.Imaging.ortho_data_layout_2_t* self)
    {
        return (dralaro.Imaging.ortho_data_layout_n_t*)self;
    }

    public static dralaro.geometry.color_transform* color_transform_assign(dralaro.geometry.color_transform* self, dralaro.geometry.color_transform* t2)
    {
        // Copies all 25 doubles from t2, the same 200-byte span the copy constructor copies.
        copy_doubles((double*)t2, (double*)((byte*)t2 + 200), (double*)self, default(std._Scalar_ptr_iterator_tag));
        return self;
    }

    public static dralaro.geometry.color_transform* color_transform_assign(dralaro.geometry.color_transform* self, dralaro.operation.zero zero)
    {
        double* element = (double*)self;
        double* end = (double*)((byte*)self + 200);
        // Walks the 25 doubles at offsets 0 to 192 and sets each to 0. The loop stops at the end
        // address, offset 200.
        while (element != end)
        {
            *element = 0d;
            element++;
        }
        return self;
    }

    /// <summary>
    /// These return writable pointers to x at offset 0 and y at offset 8.
    /// </summary>
    public static double* vector_x_ref(dralaro.vector_t* self)
    {
        return (double*)self;
    }

    public static double* vector_y_ref(dralaro.vector_t* self)
    {
        return (double*)((byte*)self + 8);
    }

    /// <summary>
    /// The int64 adapter uses long.MaxValue for +infinity, long.MinValue for -infinity and
    /// MaxValue-1 for not-a-number. These are the three values int_adapter_int64_is_special checks.
    /// </summary>
    public static boost.date_time.int_adapter_int64* int_adapter_int64_pos_infinity(boost.date_time.int_adapter_int64* self)
    {
        *(long*)self = long.MaxValue;
        return self;
    }

    public static boost.date_time.int_adapter_int64* int_adapter_int64_neg_infinity(boost.date_time.int_adapter_int64* self)
    {
        *(long*)self = long.MinValue;
        return self;
    }

    public static boost.date_time.int_adapter_int64* int_adapter_int64_not_a_number(boost.date_time.int_adapter_int64* self)
    {
        *(long*)self = 9223372036854775806L;
        return self;
    }

    /// <summary>
    /// The valid ranges are day 1 to 31, year 1400 to 10000 and month 1 to 12. The _value functions
    /// further down return the same bounds.
    /// </summary>
    public static ushort greg_day_max()
    {
        return 31;
    }

    public static ushort greg_day_min()
    {
        return 1;
    }

    public static ushort greg_year_max()
    {
        return 10000;
    }

    public static ushort greg_year_min()
    {
        return 1400;
    }

    public static ushort greg_month_max()
    {
        return 12;
    }

    public static ushort greg_month_min()
    {
        return 1;
    }

    public static bool time_duration_rep_is_special(boost.date_time.time_duration_rep* self)
    {
        return int_adapter_int64_is_special((boost.date_time.int_adapter_int64*)self);
    }

    public static long int_adapter_int64_to_long(boost.date_time.int_adapter_int64 i)
    {
        return int_adapter_int64_value(i);
    }

    public static long ticks_per_second()
    {
        // One tick is one microsecond, so a second has 1000000 ticks.
        return 1000000L;
    }

    public static long ticks_per_day()
    {
        // 86400 seconds times 1000000 ticks gives 86400000000 ticks a day.
        return 86400000000L;
    }

    public static double* color_transform_begin(dralaro.geometry.color_transform* self)
    {
        return (double*)self;
    }

    public static double* color_transform_begin_const(dralaro.geometry.color_transform* self)
    {
        return (double*)self;
    }

    public static double* color_transform_end(dralaro.geometry.color_transform* self)
    {
        // The end is one past the last double, at byte 200, so begin to end covers all 25 entries.
        return (double*)((byte*)self + 200);
    }

    public static double* color_transform_end_const(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 200);
    }

    public static bool int_adapter_int64_is_special(boost.date_time.int_adapter_int64* self)
    {
        long value = *(long*)self;
        // True for either infinity and for not-a-number. Any other long is an ordinary tick count.
        return value == long.MinValue || value == long.MaxValue || value == 9223372036854775806L;
    }

    public static ushort greg_day_min_value()
    {
        return 1;
    }

    public static ushort greg_day_max_value()
    {
        return 31;
    }

    public static ushort greg_year_min_value()
    {
        return 1400;
    }

    public static ushort greg_year_max_value()
    {
        return 10000;
    }

    public static ushort greg_month_min_value()
    {
        return 1;
    }

    public static ushort greg_month_max_value()
    {
        return 12;
    }

    public static bool int_adapter_uint32_is_infinity(boost.date_time.int_adapter_uint32* self)
    {
        uint value = (uint)*(int*)self;
        // 0 and max are the two infinities. Not-a-number (max-1) is left out here but is included
        // in int_adapter_uint32_is_special.
        return value == 0u || value == uint.MaxValue;
    }

    public static bool int_adapter_uint32_is_nan(boost.date_time.int_adapter_uint32* self)
    {
        return *(int*)self == -2;
    }

    public static bool int_adapter_uint32_is_special(boost.date_time.int_adapter_uint32* self)
    {
        uint value = (uint)*(int*)self;
        return value == 0u || value == uint.MaxValue || value == 4294967294u;
    }

    public static bool date_int_rep_is_infinity(boost.date_time.date_int_rep* self)
    {
        uint value = (uint)*(int*)self;
        // Runs the same test as int_adapter_uint32_is_infinity, on a date's day number.
        return value == 0u || value == uint.MaxValue;
    }

    /// <summary>
    /// Copies the day number into result as an int_adapter_uint32, so the uint32 special-value
    /// checks can run on it.
    /// </summary>
    public static boost.date_time.int_adapter_uint32* date_int_rep_get(boost.date_time.date_int_rep* self, boost.date_time.int_adapter_uint32* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    public static bool has_infinity_int64()
    {
        return true;
    }

    public static bool is_neg_infinity_int64(long v)
    {
        return v == long.MinValue;
    }

    public static bool is_pos_infinity_int64(long v)
    {
        return v == long.MaxValue;
    }

    public static bool int_adapter_int64_is_infinity(boost.date_time.int_adapter_int64* self)
    {
        long value = *(long*)self;
        // Not-a-number is left out here; int_adapter_int64_is_nan checks for it.
        return value == long.MinValue || value == long.MaxValue;
    }

    public static bool int_adapter_int64_is_nan(boost.date_time.int_adapter_int64* self)
    {
        return *(long*)self == 9223372036854775806L;
    }

    public static bool is_infinity_uint32(uint v)
    {
        return v == 0u || v == uint.MaxValue;
    }

    /// <summary>
    /// Day number from year, month and day. Moving January and February to the end of the previous
    /// year puts the leap day last. For example, 2000-03-01 gives a=0, y=6800, m=0, which is
    /// 2451605.
    /// </summary>
    public static uint day_number_from_ymd(boost.date_time.year_month_day* ymd)
    {
        // The year is at offset 0, the month at offset 2 and the day at offset 4, each a ushort.
        ushort month = *(ushort*)((byte*)ymd + 2);
        // a is 1 for January and February and 0 for the other months.
        ushort a = (ushort)((14 - month) / 12);
        ushort y = (ushort)((uint)*(ushort*)ymd - (uint)a + 4800u);
        // For January 2000, a is 1, y is 2000-1+4800 = 6799 and m is 1+12-3 = 10. January thus
        // counts as month 10 of the year before.
        ushort m = (ushort)(month + a * 12 - 3);
        // (m*153+2)/5 gives the days in the months before m of the shifted year. Then 365 days are
        // added per year, and y/4-y/100+y/400 adds the leap days.
        return *(ushort*)((byte*)ymd + 4) + (uint)((m * 153 + 2) / 5 + y / 400 - y / 100) + y * 365u + ((uint)y >> 2) - 32045u;
    }

    public static boost.function_visitor* function_visitor_ctor(boost.function_visitor* self, TeldaZo.DVD.SolneRo.SetFileTimes f, int unused)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        // unused is ignored. The three ints are zeroed first so that function_visitor_assign
        // starts from an empty state.
        function_visitor_assign(self, f);
        return self;
    }

    public static void intrusive_ptr_add_ref_burner(dralaro.burner_object* ptr)
    {
        // A null pointer is skipped. Otherwise the count at offset 0 of the object is raised.
        if (ptr != null)
        {
            ref_count_add_ref((dralaro.synchronized_ref_count*)ptr, 0);
        }
    }

    public static void intrusive_ptr_release_burner(dralaro.burner_object* ptr)
    {
        // The burner object is destroyed as a LQCDBurnerImp when its count reaches 0. So every
        // burner_object passed here must be one.
        if (ptr != null && ref_count_release((dralaro.synchronized_ref_count*)ptr) == 0)
        {
            DestroyLQCDBurnerImp((TeldaZo.DVD.SolneRo.LQCDBurnerImp*)ptr);
            delete(ptr);
        }
    }

    public static PointF to_PointF(dralaro.point_t* src_point)
    {
        PointF result = default(PointF);
        // Both coordinates are narrowed from double to float.
        float y = (float)*(double*)((byte*)src_point + 8);
        result.X = (float)*(double*)src_point;
        result.Y = y;
        return result;
    }

    /// <summary>
    /// These six accessors read the row-major layout: m00 at 0, m01 at 8, t0 at 16, m10 at 24, m11
    /// at 32 and t1 at 40.
    /// </summary>
    public static double affine_transform_m00(dralaro.geometry.affine_transform* self)
    {
        return *(double*)self;
    }

    public static double affine_transform_m10(dralaro.geometry.affine_transform* self)
    {
        return *(double*)((byte*)self + 24);
    }

    public static double affine_transform_m01(dralaro.geometry.affine_transform* self)
    {
        return *(double*)((byte*)self + 8);
    }

    public static double affine_transform_m11(dralaro.geometry.affine_transform* self)
    {
        return *(double*)((byte*)self + 32);
    }

    public static double affine_transform_t0(dralaro.geometry.affine_transform* self)
    {
        return *(double*)((byte*)self + 16);
    }

    public static double affine_transform_t1(dralaro.geometry.affine_transform* self)
    {
        return *(double*)((byte*)self + 40);
    }

    public static double color_transform_get_00(dralaro.geometry.color_transform* self)
    {
        // get_rc reads row r, column c at byte 8*(5r+c). For example, get_23 reads offset 104, and
        // get_44 reads the last entry at 192.
        return *(double*)self;
    }

    public static double color_transform_get_01(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 8);
    }

    public static double color_transform_get_02(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 16);
    }

    public static double color_transform_get_03(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 24);
    }

    public static double color_transform_get_04(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 32);
    }

    public static double color_transform_get_10(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 40);
    }

    public static double color_transform_get_11(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 48);
    }

    public static double color_transform_get_12(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 56);
    }

    public static double color_transform_get_13(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 64);
    }

    public static double color_transform_get_14(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 72);
    }

    public static double color_transform_get_20(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 80);
    }

    public static double color_transform_get_21(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 88);
    }

    public static double color_transform_get_22(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 96);
    }

    public static double color_transform_get_23(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 104);
    }

    public static double color_transform_get_24(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 112);
    }

    public static double color_transform_get_30(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 120);
    }

    public static double color_transform_get_31(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 128);
    }

    public static double color_transform_get_32(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 136);
    }

    public static double color_transform_get_33(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 144);
    }

    public static double color_transform_get_34(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 152);
    }

    public static double color_transform_get_40(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 160);
    }

    public static double color_transform_get_41(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 168);
    }

    public static double color_transform_get_42(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 176);
    }

    public static double color_transform_get_43(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 184);
    }

    public static double color_transform_get_44(dralaro.geometry.color_transform* self)
    {
        return *(double*)((byte*)self + 192);
    }

    public static double* color_transform_ptr_00(dralaro.geometry.color_transform* self)
    {
        // The ptr_ functions return writable pointers at the same offsets the get_ functions read,
        // listed column by column.
        return (double*)self;
    }

    public static double* color_transform_ptr_10(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 40);
    }

    public static double* color_transform_ptr_20(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 80);
    }

    public static double* color_transform_ptr_30(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 120);
    }

    public static double* color_transform_ptr_40(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 160);
    }

    public static double* color_transform_ptr_01(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 8);
    }

    public static double* color_transform_ptr_11(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 48);
    }

    public static double* color_transform_ptr_21(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 88);
    }

    public static double* color_transform_ptr_31(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 128);
    }

    public static double* color_transform_ptr_41(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 168);
    }

    public static double* color_transform_ptr_02(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 16);
    }

    public static double* color_transform_ptr_12(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 56);
    }

    public static double* color_transform_ptr_22(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 96);
    }

    public static double* color_transform_ptr_32(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 136);
    }

    public static double* color_transform_ptr_42(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 176);
    }

    public static double* color_transform_ptr_03(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 24);
    }

    public static double* color_transform_ptr_13(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 64);
    }

    public static double* color_transform_ptr_23(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 104);
    }

    public static double* color_transform_ptr_33(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 144);
    }

    public static double* color_transform_ptr_43(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 184);
    }

    public static double* color_transform_ptr_04(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 32);
    }

    public static double* color_transform_ptr_14(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 72);
    }

    public static double* color_transform_ptr_24(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 112);
    }

    public static double* color_transform_ptr_34(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 152);
    }

    public static double* color_transform_ptr_44(dralaro.geometry.color_transform* self)
    {
        return (double*)((byte*)self + 192);
    }

    public static void intrusive_ptr_add_ref_imaging(dralaro.imaging_object* ptr)
    {
        // As with the burner, a null pointer is skipped, and otherwise the count at offset 0 is
        // raised.
        if (ptr != null)
        {
            ref_count_add_ref((dralaro.synchronized_ref_count*)ptr, 0);
        }
    }

    public static void intrusive_ptr_release_imaging(dralaro.imaging_object* ptr)
    {
        // Every imaging_object passed here is destroyed as an ImagingManager.
        if (ptr != null && ref_count_release((dralaro.synchronized_ref_count*)ptr) == 0)
        {
            ImagingManager_dtor((dralaro.Imaging.ImagingManager*)ptr);
            delete(ptr);
        }
    }

    public static double* affine_transform_m00_ptr(dralaro.geometry.affine_transform* self)
    {
        // These return writable pointers to the same six offsets the value accessors read.
        return (double*)self;
    }

    public static double* affine_transform_m01_ptr(dralaro.geometry.affine_transform* self)
    {
        return (double*)((byte*)self + 8);
    }

    public static double* affine_transform_t0_ptr(dralaro.geometry.affine_transform* self)
    {
        return (double*)((byte*)self + 16);
    }

    public static double* affine_transform_m10_ptr(dralaro.geometry.affine_transform* self)
    {
        return (double*)((byte*)self + 24);
    }

    public static double* affine_transform_m11_ptr(dralaro.geometry.affine_transform* self)
    {
        return (double*)((byte*)self + 32);
    }

    public static double* affine_transform_t1_ptr(dralaro.geometry.affine_transform* self)
    {
        return (double*)((byte*)self + 40);
    }

    public static void offset_separator_dtor(boost.offset_separator* self)
    {
        // The offsets vector stores first, last and end at offsets 4, 8 and 12 and is freed like
        // vector_int.
        int* offsets = (int*)((byte*)self + 4);
        uint buffer = (uint)*offsets;
        if (buffer != 0u)
        {
            // The buffer is deleted only when begin is set. All three pointers are then zeroed so
            // the separator reads as empty.
            delete((void*)buffer);
        }
        *offsets = 0;
        *(int*)((byte*)self + 8) = 0;
        *(int*)((byte*)self + 12) = 0;
    }

    /// <summary>
    /// Sets up the burner's 44-byte block; its reference count, at offset 0, starts at 0.
    /// </summary>
    public static TeldaZo.DVD.SolneRo.LQCDBurnerImp* ConstructLQCDBurnerImp(TeldaZo.DVD.SolneRo.LQCDBurnerImp* self)
    {
        *self = default(TeldaZo.DVD.SolneRo.LQCDBurnerImp);
        // default zeroes every byte of the block before the pointer is returned.
        return self;
    }

    /// <summary>
    /// Tears the burner's block down; the caller frees the memory.
    /// </summary>
    public static void DestroyLQCDBurnerImp(TeldaZo.DVD.SolneRo.LQCDBurnerImp* self)
    {
        *self = default(TeldaZo.DVD.SolneRo.LQCDBurnerImp);
    }

    public static void* CDBurnerImp_deleting_dtor(TeldaZo.DVD.SolneRo.LQCDBurnerImp* self, uint flags)
    {
        DestroyLQCDBurnerImp(self);
        // Bit 0 of flags decides whether the memory is freed too. Flags 1 destroys and deletes;
        // flags 0 only destroys. The pointer value is returned in both cases.
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    public static void* ImagingManager_deleting_dtor(dralaro.Imaging.ImagingManager* self, uint flags)
    {
        // Follows the same flag rule as CDBurnerImp_deleting_dtor: bit 0 adds a delete after
        // ImagingManager_dtor.
        ImagingManager_dtor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    public static int imaging_object_add_ref(dralaro.imaging_object* self)
    {
        // These four pass straight to ref_count_add_ref or ref_count_release and return their int.
        // Unlike the intrusive_ptr_release helpers, they never destroy the object.
        return ref_count_add_ref((dralaro.synchronized_ref_count*)self, 0);
    }

    public static int imaging_object_release(dralaro.imaging_object* self)
    {
        return ref_count_release((dralaro.synchronized_ref_count*)self);
    }

    public static int burner_object_add_ref(dralaro.burner_object* self)
    {
        return ref_count_add_ref((dralaro.synchronized_ref_count*)self, 0);
    }

    public static int burner_object_release(dralaro.burner_object* self)
    {
        return ref_count_release((dralaro.synchronized_ref_count*)self);
    }

    /// <summary>
    /// Swaps the object pointers and the control blocks without touching any counts.
    /// </summary>
    public static void DiskVolume_ptr_swap(boost.shared_ptr_DiskVolume* self, boost.shared_ptr_DiskVolume* other)
    {
        // As in shared_count_swap, no count changes, since each object and block still has one
        // owner per handle after the swap.
        int ptr = *(int*)self;
        *(int*)self = *(int*)other;
        *(int*)other = ptr;
        int counter = *(int*)((byte*)other + 4);
        *(int*)((byte*)other + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = counter;
    }

    public static void FormattedDisk_ptr_swap(boost.shared_ptr_FormattedDisk* self, boost.shared_ptr_FormattedDisk* other)
    {
        int ptr = *(int*)self;
        *(int*)self = *(int*)other;
        *(int*)other = ptr;
        int counter = *(int*)((byte*)other + 4);
        *(int*)((byte*)other + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = counter;
    }

    public static void DiskFormatter_UDFBridge_ptr_swap(boost.shared_ptr_DiskFormatter_UDFBridge* self, boost.shared_ptr_DiskFormatter_UDFBridge* other)
    {
        int ptr = *(int*)self;
        *(int*)self = *(int*)other;
        *(int*)other = ptr;
        int counter = *(int*)((byte*)other + 4);
        *(int*)((byte*)other + 4) = *(int*)((byte*)self + 4);
        *(int*)((byte*)self + 4) = counter;
    }

    public static void point_get_xy(dralaro.point_t* v, double* x, double* y)
    {
        *x = *(double*)v;
        *y = *(double*)((byte*)v + 8);
    }

    public static void point_set_xy(dralaro.point_t* v, double x, double y)
    {
        *(double*)v = x;
        *(double*)((byte*)v + 8) = y;
    }

    public static double int_to_double(int src)
    {
        // These three widen int to double, narrow double to float, or pass a double through
        // unchanged. The _convert versions further down do the same through pointers.
        return src;
    }

    public static float double_to_float(double src)
    {
        return (float)src;
    }

    public static double double_identity(double src)
    {
        return src;
    }

    public static void swap_pointers(solnero.DiskFormatting.DiskVolume** _Left, solnero.DiskFormatting.DiskVolume** _Right)
    {
        // Swaps the raw pointers only. No count or ownership changes.
        solnero.DiskFormatting.DiskVolume* tmp = *_Left;
        *_Left = *_Right;
        *_Right = tmp;
    }

    public static void swap_pointers(solnero.DiskFormatting.FormattedDisk** _Left, solnero.DiskFormatting.FormattedDisk** _Right)
    {
        solnero.DiskFormatting.FormattedDisk* tmp = *_Left;
        *_Left = *_Right;
        *_Right = tmp;
    }

    public static void swap_pointers(solnero.UniversalDiskFormat.DiskFormatter_UDFBridge** _Left, solnero.UniversalDiskFormat.DiskFormatter_UDFBridge** _Right)
    {
        solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* tmp = *_Left;
        *_Left = *_Right;
        *_Right = tmp;
    }

    /// <summary>
    /// self is not used by any of the three convert functions.
    /// </summary>
    public static void int_to_double_convert(dralaro.int_to_double* self, int* src, double* dst)
    {
        *dst = *src;
    }

    public static void double_to_float_convert(dralaro.double_to_float* self, double* src, float* dst)
    {
        *dst = (float)*src;
    }

    public static void double_to_double_convert(dralaro.double_to_double* self, double* src, double* dst)
    {
        *dst = *src;
    }

    public static void divide_with_remainder(int v, int d, int* q, int* r)
    {
        // Forwards all four arguments unchanged to integer_divide.
        integer_divide(v, d, q, r);
    }

    public static void sp_counted_LogicalDisk_dispose(boost.detail.sp_counted_impl_LogicalDisk* self)
    {
        // The owned pointer is at offset 12 of the control block. A null pointer is skipped.
        solnero.DiskFormatting.LogicalDisk* disk = (solnero.DiskFormatting.LogicalDisk*)*(int*)((byte*)self + 12);
        if (disk != null)
        {
            LogicalDisk_dtor(disk);
            delete(disk);
        }
    }

    public static void* sp_counted_LogicalDisk_get_deleter(boost.detail.sp_counted_impl_LogicalDisk* self, type_info* type)
    {
        // No custom deleter is stored, so the lookup always returns null.
        return null;
    }

    public static void checked_delete_LogicalDisk(solnero.DiskFormatting.LogicalDisk* x)
    {
        // The checked_delete helpers skip null and otherwise run the type's dtor before delete.
        // These are the same two steps the sp_counted dispose functions take.
        if (x != null)
        {
            LogicalDisk_dtor(x);
            delete(x);
        }
    }

    public static void* LogicalDisk_deleting_dtor(solnero.DiskFormatting.LogicalDisk* self, uint flags)
    {
        // Flag bit 0 decides whether delete follows LogicalDisk_dtor.
        LogicalDisk_dtor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    public static void sp_counted_DiskVolume_dispose(boost.detail.sp_counted_impl_DiskVolume* self)
    {
        // The owned DiskVolume sits at offset 12 of its control block, as in
        // sp_counted_LogicalDisk_dispose. The FormattedDisk and UDF bridge blocks below use the
        // same offset.
        solnero.DiskFormatting.DiskVolume* volume = (solnero.DiskFormatting.DiskVolume*)*(int*)((byte*)self + 12);
        if (volume != null)
        {
            DiskVolume_dtor(volume);
            delete(volume);
        }
    }

    public static void* sp_counted_DiskVolume_get_deleter(boost.detail.sp_counted_impl_DiskVolume* self, type_info* type)
    {
        // As with the LogicalDisk block, no deleter is stored, so null is returned whatever type
        // is asked for.
        return null;
    }

    public static void sp_counted_FormattedDisk_dispose(boost.detail.sp_counted_impl_FormattedDisk* self)
    {
        solnero.DiskFormatting.FormattedDisk* disk = (solnero.DiskFormatting.FormattedDisk*)*(int*)((byte*)self + 12);
        if (disk != null)
        {
            FormattedDisk_dtor(disk);
            delete(disk);
        }
    }

    public static void* sp_counted_FormattedDisk_get_deleter(boost.detail.sp_counted_impl_FormattedDisk* self, type_info* type)
    {
        return null;
    }

    public static void sp_counted_UDFBridge_dispose(boost.detail.sp_counted_impl_UDFBridge* self)
    {
        solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* bridge = (solnero.UniversalDiskFormat.DiskFormatter_UDFBridge*)*(int*)((byte*)self + 12);
        if (bridge != null)
        {
            DiskFormatter_UDFBridge_dtor(bridge);
            delete(bridge);
        }
    }

    public static void* sp_counted_UDFBridge_get_deleter(boost.detail.sp_counted_impl_UDFBridge* self, type_info* type)
    {
        return null;
    }

    public static void checked_delete_DiskVolume(solnero.DiskFormatting.DiskVolume* x)
    {
        if (x != null)
        {
            DiskVolume_dtor(x);
            delete(x);
        }
    }

    public static void checked_delete_FormattedDisk(solnero.DiskFormatting.FormattedDisk* x)
    {
        if (x != null)
        {
            FormattedDisk_dtor(x);
            delete(x);
        }
    }

    public static void checked_delete_UDFBridge(solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* x)
    {
        if (x != null)
        {
            DiskFormatter_UDFBridge_dtor(x);
            delete(x);
        }
    }

    public static void* DiskVolume_deleting_dtor(solnero.DiskFormatting.DiskVolume* self, uint flags)
    {
        // The deleting destructors for DiskVolume, FormattedDisk and the UDF bridge follow the
        // same bit-0 rule as LogicalDisk_deleting_dtor.
        DiskVolume_dtor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    public static void* FormattedDisk_deleting_dtor(solnero.DiskFormatting.FormattedDisk* self, uint flags)
    {
        FormattedDisk_dtor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    public static void* DiskFormatter_UDFBridge_deleting_dtor(solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* self, uint flags)
    {
        DiskFormatter_UDFBridge_dtor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }
}
