/*
 * Typed helpers for raw native buffers of path entries, points, bytes, signed bytes, chars and
 * data ranges: they copy, copy backward, fill, construct and destroy elements, and read begin and
 * end pointers out of vector and range structures. Many overloads take no iterator tag; they pick
 * a scalar or nonscalar tag and forward to the tagged overload. Scalar tags lead to bulk memmove
 * copies and counted or bounded fill loops. Data ranges are built and torn down one element at a
 * time through their copy constructor and destructor. A family of Convert overloads moves single
 * values between byte, int, float and double, saturating into 0..255 wherever the target is a
 * byte.
 */
using System;
using TeldaZo.TextServices;

internal partial class Module
{
    // Destroys each path entry in [first, last)
    public static unsafe void DestroyRange(RichTextGraphicsPathList.Entry* first, RichTextGraphicsPathList.Entry* last, std.dr* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
        // Steps one element at a time until first equals last, so last must be reachable by
        // incrementing first; an empty range destroys nothing.
        while (first != last)
        {
            Destroy(first);
            first++;
        }
    }

    /// <summary>
    /// Picks the nonscalar tagged overload for path entries and passes the allocator through
    /// unchanged.
    /// </summary>
    public static unsafe RichTextGraphicsPathList.Entry* UninitializedCopy(RichTextGraphicsPathList.Entry* first, RichTextGraphicsPathList.Entry* last, RichTextGraphicsPathList.Entry* dest, std.dr* allocator)
    {
        return UninitializedCopy(first, last, dest, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Releases nothing for points; the call returns at once whatever range is given.
    /// </summary>
    public static unsafe void DestroyRange(tagPOINT* first, tagPOINT* last, std.ds* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    public static unsafe tagPOINT* UninitializedCopy(tagPOINT* first, tagPOINT* last, tagPOINT* dest, std.ds* allocator)
    {
        return UninitializedCopy(first, last, dest, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static unsafe void DestroyRange(byte* first, byte* last, std.du* allocator, std._Scalar_ptr_iterator_tag tag)
    {
    }

    public static unsafe byte* UninitializedCopy(byte* first, byte* last, byte* dest, std.du* allocator)
    {
        // Bytes take the scalar tag, so the copy below becomes a single memmove.
        return UninitializedCopy(first, last, dest, allocator, default(std._Scalar_ptr_iterator_tag));
    }

    // Copies [first, last) so that it ends at dest
    public static unsafe byte* CopyBackward(byte* first, byte* last, byte* dest, std._Scalar_ptr_iterator_tag tag)
    {
        // For bytes the element count equals the byte count. The block lands in [dest - count,
        // dest), and memmove copes with overlap, so a range can be shifted right in place.
        // Example: 5 bytes with dest at offset 100 fill offsets 95..99, and the call returns the
        // pointer at 95, the new first element.
        int count = (int)(last - first);
        return (byte*)memmove(dest - count, first, (uint)count);
    }

    // Destroys each data range in [first, last)
    public static unsafe void DestroyRange(dralaro.managed_data_range* first, dralaro.managed_data_range* last, std.dz* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
        while (first != last)
        {
            managed_data_range_dtor(first);
            // Advances by 12 bytes per element, the stride this loop assumes for data ranges in
            // the buffer.
            first = (dralaro.managed_data_range*)((byte*)first + 12);
        }
    }

    public static unsafe dralaro.managed_data_range* UninitializedCopy(std.cw* vector, std.cw.const_iterator first, std.cw.const_iterator last, dralaro.managed_data_range* dest)
    {
        // Reinterprets the vector pointer as the allocator type the iterator overload expects;
        // both iterators are passed by value.
        return UninitializedCopy(first, last, dest, (std.dz*)vector);
    }

    public static unsafe sbyte* Copy(sbyte* first, sbyte* last, sbyte* dest)
    {
        return Copy(first, last, dest, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe sbyte* UninitializedCopy(std.bz* vector, sbyte* first, sbyte* last, sbyte* dest)
    {
        return UninitializedCopy(first, last, dest, (std.u*)vector, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe void Fill(sbyte* first, sbyte* last, sbyte* value)
    {
        // Writes the byte at value into each slot of [first, last); an empty range writes nothing.
        while (first != last)
        {
            *first = *value;
            first++;
        }
    }

    public static unsafe sbyte* CopyBackward(sbyte* first, sbyte* last, sbyte* dest)
    {
        return CopyBackward(first, last, dest, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe char* Copy(char* first, char* last, char* dest)
    {
        return Copy(first, last, dest, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe char* UninitializedCopy(std.ca* vector, char* first, char* last, char* dest)
    {
        return UninitializedCopy(first, last, dest, (std.w*)vector, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe void Fill(char* first, char* last, char* value)
    {
        // Same bounded fill as the signed byte version, one char per step.
        while (first != last)
        {
            *first = *value;
            first++;
        }
    }

    public static unsafe char* CopyBackward(char* first, char* last, char* dest)
    {
        return CopyBackward(first, last, dest, default(std._Scalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Forwards to the scalar overload, which writes count copies starting at first.
    /// </summary>
    public static unsafe void UninitializedFill(sbyte* first, uint count, sbyte* value, std.u* allocator)
    {
        UninitializedFill(first, count, value, allocator, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe void UninitializedFill(char* first, uint count, char* value, std.w* allocator)
    {
        UninitializedFill(first, count, value, allocator, default(std._Scalar_ptr_iterator_tag));
    }

    // Value converters
    public static unsafe void Convert(dralaro.byte_to_byte* converter, byte* src, byte* dst)
    {
        *dst = *src;
    }

    public static unsafe void Convert(dralaro.int_to_int* converter, int* src, int* dst)
    {
        *dst = *src;
    }

    public static unsafe void Convert(dralaro.int_to_double* converter, int* src, double* dst)
    {
        *dst = *src;
    }

    // Rounds and saturates to the byte range
    public static unsafe void Convert(dralaro.double_to_byte* converter, double* src, byte* dst)
    {
        *dst = ClampToByte(RoundToInt(*src));
    }

    public static unsafe void Convert(dralaro.float_to_double* converter, float* src, double* dst)
    {
        *dst = *src;
    }

    public static unsafe void Convert(dralaro.double_to_float* converter, double* src, float* dst)
    {
        *dst = (float)*src;
    }

    public static unsafe void Construct(std.dr* allocator, RichTextGraphicsPathList.Entry* ptr, RichTextGraphicsPathList.Entry* value)
    {
        // The allocator plays no part; construction goes straight to the two-argument overload.
        Construct(ptr, value);
    }

    public static unsafe void Destroy(std.dr* allocator, RichTextGraphicsPathList.Entry* ptr)
    {
        Destroy(ptr);
    }

    public static unsafe void Destroy(std.ds* allocator, tagPOINT* ptr)
    {
    }

    public static unsafe void Construct(std.dz* allocator, dralaro.managed_data_range* ptr, dralaro.managed_data_range* value)
    {
        Construct(ptr, value);
    }

    public static unsafe void Destroy(std.dz* allocator, dralaro.managed_data_range* ptr)
    {
        managed_data_range_dtor(ptr);
    }

    // Gets the [begin, end) range of a point vector
    public static unsafe void GetRange(std.dt* vector, dralaro.point_list* range)
    {
        // The vector keeps its first-element pointer at byte offset 4 and its end pointer at
        // offset 8.
        tagPOINT* first = *(tagPOINT**)((byte*)vector + 4);
        uint count = 0u;
        if (first != null)
        {
            // A point is two ints, 8 bytes, so the byte distance is shifted right by 3: a first of
            // 0x1000 and an end of 0x1018 give 24 bytes and a count of 3.
            count = (uint)((int)(*(byte**)((byte*)vector + 8) - (byte*)first) >> 3);
        }
        // An empty or unallocated vector gives begin null, and end is then null plus 0, so the
        // caller receives [null, null).
        tagPOINT* begin = count != 0u ? first : null;
        *(tagPOINT**)range = begin;
        *(tagPOINT**)((byte*)range + 4) = (tagPOINT*)((byte*)begin + count * 8);
    }

    // Gets the [begin, end) range of a byte vector
    public static unsafe void GetRange(std.dv* vector, dralaro.byte_range* range)
    {
        // Same layout as the point vector, first pointer at offset 4 and end at offset 8, but here
        // the byte distance already is the count.
        byte* first = *(byte**)((byte*)vector + 4);
        uint count = 0u;
        if (first != null)
        {
            count = (uint)(*(byte**)((byte*)vector + 8) - first);
        }
        // A count of zero yields [null, null) even when the vector holds a non-null buffer.
        byte* begin = count != 0u ? first : null;
        *(byte**)range = begin;
        *(byte**)((byte*)range + 4) = begin + count;
    }

    public static unsafe int EnumEMFRecords(HDC__* hDC, tagHANDLETABLE* lpHTable, tagENHMETARECORD* lpEMFR, int nObj, int lpData)
    {
        // Moves lpData to the first argument and returns HandleEMFRecord's result unchanged.
        return HandleEMFRecord(lpData, hDC, lpHTable, lpEMFR, nObj);
    }

    /// <summary>
    /// Writes begin at offset 0 and end at offset 4 of the range, the layout GetRange fills.
    /// </summary>
    public static unsafe void SetRange(dralaro.point_list* range, tagPOINT* begin, tagPOINT* end)
    {
        *(tagPOINT**)range = begin;
        *(tagPOINT**)((byte*)range + 4) = end;
    }

    public static unsafe void SetRange(dralaro.byte_range* range, byte* begin, byte* end)
    {
        *(byte**)range = begin;
        *(byte**)((byte*)range + 4) = end;
    }

    public static unsafe tagPOINT* GetPointer(std.dt.iterator* iterator)
    {
        // Reads the raw element pointer stored in the iterator's first field.
        return *(tagPOINT**)iterator;
    }

    public static unsafe byte* GetPointer(std.dv.iterator* iterator)
    {
        return *(byte**)iterator;
    }

    public static unsafe tagPOINT* GetPointer(std.dt.const_iterator* iterator)
    {
        return *(tagPOINT**)iterator;
    }

    public static unsafe byte* GetPointer(std.dv.const_iterator* iterator)
    {
        return *(byte**)iterator;
    }

    public static double ToDouble(double src)
    {
        return src;
    }

    public static unsafe void DivideWithRemainder(int value, int divisor, int* quotient, int* remainder)
    {
        integer_divide(value, divisor, quotient, remainder);
    }

    public static unsafe void FillCount(byte* first, uint count, byte* value)
    {
        // Counts down from count, so a count of 0 writes nothing and no end pointer is needed.
        for (uint i = count; i > 0u; i--)
        {
            *first = *value;
            first++;
        }
    }

    public static unsafe byte* UninitializedCopy(byte* first, byte* last, byte* dest, std.du* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint size = (uint)(last - first);
        // memmove returns dest, so adding size gives one past the last byte written, where a
        // following copy would continue.
        return (byte*)memmove(dest, first, size) + size;
    }

    public static unsafe dralaro.managed_data_range* UninitializedCopy(std.cw.const_iterator first, std.cw.const_iterator last, dralaro.managed_data_range* dest, std.dz* allocator)
    {
        return UninitializedCopy(first, last, dest, allocator, default(std._Nonscalar_ptr_iterator_tag));
    }

    public static unsafe sbyte* Copy(sbyte* first, sbyte* last, sbyte* dest, std._Scalar_ptr_iterator_tag tag)
    {
        // Returns one past the last written element, as the byte copy does.
        int size = (int)(last - first);
        return (sbyte*)memmove(dest, first, (uint)size) + size;
    }

    public static unsafe sbyte* UninitializedCopy(sbyte* first, sbyte* last, sbyte* dest, std.u* allocator)
    {
        return UninitializedCopy(first, last, dest, allocator, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe sbyte* CopyBackward(sbyte* first, sbyte* last, sbyte* dest, std._Scalar_ptr_iterator_tag tag)
    {
        int size = (int)(last - first);
        return (sbyte*)memmove(dest - size, first, (uint)size);
    }

    public static unsafe char* Copy(char* first, char* last, char* dest, std._Scalar_ptr_iterator_tag tag)
    {
        // Multiplying the element count by 2 turns chars into bytes for memmove: 3 chars give 6
        // bytes, and the return points 3 chars past dest.
        uint size = (uint)((last - first) * 2);
        return (char*)((byte*)memmove(dest, first, size) + size);
    }

    public static unsafe char* UninitializedCopy(char* first, char* last, char* dest, std.w* allocator)
    {
        return UninitializedCopy(first, last, dest, allocator, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe char* CopyBackward(char* first, char* last, char* dest, std._Scalar_ptr_iterator_tag tag)
    {
        uint size = (uint)((last - first) * 2);
        // dest is moved back in bytes before the cast, landing on the first copied char; the
        // return value is that start, not an end pointer.
        return (char*)memmove((byte*)dest - size, first, size);
    }

    public static unsafe void UninitializedFill(sbyte* first, uint count, sbyte* value, std.u* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        sbyte* current = first;
        for (uint i = count; i > 0u; i--)
        {
            *current = *value;
            current++;
        }
    }

    public static unsafe void UninitializedFill(char* first, uint count, char* value, std.w* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        char* current = first;
        for (uint i = count; i > 0u; i--)
        {
            *current = *value;
            current++;
        }
    }

    // Saturates an integer to the byte range
    public static byte ClampToByte(int src)
    {
        // Example: -5 gives 0, 300 gives 255 and 42 stays 42; the final cast never truncates
        // because value already lies in 0..255.
        int value;
        if (src < 0)
        {
            value = 0;
        }
        else if (src > 255)
        {
            value = 255;
        }
        else
        {
            value = src;
        }
        return (byte)value;
    }

    public static unsafe void Destroy(tagPOINT* ptr)
    {
    }

    // Copy-constructs a data range in place
    public static unsafe void Construct(dralaro.managed_data_range* ptr, dralaro.managed_data_range* value)
    {
        // A null destination skips the copy constructor and builds nothing.
        if (ptr != null)
        {
            managed_data_range_copy_ctor(ptr, value);
        }
    }

    public static unsafe void Destroy(dralaro.managed_data_range* ptr)
    {
        managed_data_range_dtor(ptr);
    }

    public static unsafe void* DestroyAndDelete(RichTextGraphicsPathList.Entry* entry, uint flags)
    {
        Destroy(entry);
        // Bit 0 of flags decides whether the storage is freed after destruction; either way the
        // original pointer is returned.
        if ((flags & 1u) != 0u)
        {
            delete(entry);
        }
        return entry;
    }

    public static unsafe void* DestroyAndDelete(dralaro.managed_data_range* range, uint flags)
    {
        // Same flag rule as for path entries: destroy first, then free only when bit 0 is set.
        managed_data_range_dtor(range);
        if ((flags & 1u) != 0u)
        {
            delete(range);
        }
        return range;
    }

    /// <summary>
    /// Saturates without rounding: 256 gives 255 and -1 gives 0.
    /// </summary>
    public static unsafe void Convert(dralaro.int_to_byte* converter, int* src, byte* dst)
    {
        *dst = ClampToByte(*src);
    }

    public static unsafe void Convert(dralaro.double_to_double* converter, double* src, double* dst)
    {
        *dst = *src;
    }

    public static unsafe std._Nonscalar_ptr_iterator_tag GetIteratorCategory(std.cw.const_iterator* iterator, dralaro.managed_data_range** pointer)
    {
        // Always reports nonscalar, which sends data range copies down the nonscalar overloads.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    public static unsafe sbyte* UninitializedCopy(sbyte* first, sbyte* last, sbyte* dest, std.u* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint size = (uint)(last - first);
        return (sbyte*)memmove(dest, first, size) + size;
    }

    public static unsafe char* UninitializedCopy(char* first, char* last, char* dest, std.w* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint size = (uint)((last - first) * 2);
        return (char*)((byte*)memmove(dest, first, size) + size);
    }

    public static unsafe void FillCount(sbyte* first, uint count, sbyte* value)
    {
        for (uint i = count; i > 0u; i--)
        {
            *first = *value;
            first++;
        }
    }

    public static unsafe void FillCount(char* first, uint count, char* value)
    {
        for (uint i = count; i > 0u; i--)
        {
            *first = *value;
            first++;
        }
    }

    // A positive value that overflowed to int.MinValue becomes int.MaxValue
    public static unsafe void CorrectOverflow(double* value, int* result)
    {
        // Reads the upper 32 bits of the double in little-endian layout. That word holds the sign
        // bit, so it is above zero only for a positive value, and a negative source keeps
        // int.MinValue. Example: a source of 3e9 with result int.MinValue ends as int.MaxValue.
        if (*result == int.MinValue && ((int*)value)[1] > 0)
        {
            *result = int.MaxValue;
        }
    }

    public static int Clamp(int value, int min, int max)
    {
        int result;
        // The min test runs first, so if min exceeds max a low value still returns min: Clamp(5,
        // 10, 0) gives 10.
        if (value < min)
        {
            result = min;
        }
        else if (value > max)
        {
            result = max;
        }
        else
        {
            result = value;
        }
        return result;
    }
}
