using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module
{
    /// <summary>
    /// The product's thread-safe reference count: one int at the start of the counted object. The
    /// second argument is passed as 0 at every call site. Returns the count after the increment.
    /// </summary>
    public static int ref_count_add_ref(dralaro.synchronized_ref_count* self, int value)
    {
        return Interlocked.Increment(ref *(int*)self);
    }

    /// <summary>
    /// Returns the count left after the decrement; the caller destroys the object when it is 0.
    /// </summary>
    public static int ref_count_release(dralaro.synchronized_ref_count* self)
    {
        return Interlocked.Decrement(ref *(int*)self);
    }

    /// <summary>
    /// Constructs the imaging manager in place, held once, with a descriptor for each data type
    /// code from 0 up to the highest ImageDataType.
    /// </summary>
    public static dralaro.Imaging.ImagingManager* ImagingManager_ctor(dralaro.Imaging.ImagingManager* self)
    {
        int count = (int)TeldaZo.Imaging.ImageOp.ImageDataType.PRGBA_UINT8_1 + 1;
        self->m_RefCount = 1;
        self->m_NumTypeDescs = count;
        self->m_TypeDescs = (dralaro.numeric_data_descriptor*)@new((uint)(count * sizeof(dralaro.numeric_data_descriptor)));
        for (int type_id = 0; type_id < count; type_id++)
            self->m_TypeDescs[type_id].m_TypeId = type_id;
        return self;
    }

    /// <summary>
    /// The descriptor of a data type code; null for a code the manager does not know.
    /// </summary>
    public static dralaro.numeric_data_descriptor* ImagingManager_get_type_desc(dralaro.Imaging.ImagingManager* self, int type_id)
    {
        if ((uint)type_id >= (uint)self->m_NumTypeDescs)
            return null;
        return &self->m_TypeDescs[type_id];
    }

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void cleanup(LQCursorRefImp* self);
    /// <summary>
    /// A byte-array buffer over the given array, holding it through a GCHandle; no reference is
    /// held on the buffer yet.
    /// </summary>
    public static dralaro.I_DataBuffer* NewDotNetByteArrayDataBuffer(byte[] array)
    {
        var buffer = (dralaro.NET.System.DotNetByteArrayDataBuffer*)@new((uint)sizeof(dralaro.NET.System.DotNetByteArrayDataBuffer));
        buffer->m_Base.m_Class = (System.IntPtr)dralaro.I_DataBuffer.DotNetByteArrayClass;
        buffer->m_Base.m_RefCount = 0;
        buffer->m_Array = GCHandle.ToIntPtr(GCHandle.Alloc(array));
        buffer->m_Size = array.Length;
        return (dralaro.I_DataBuffer*)buffer;
    }

    /// <summary>
    /// The byte-array buffer that self is, or null for a buffer of another class.
    /// </summary>
    static dralaro.NET.System.DotNetByteArrayDataBuffer* ByteArrayOf(dralaro.I_DataBuffer* self)
    {
        return (int)self->m_Class == dralaro.I_DataBuffer.DotNetByteArrayClass ? (dralaro.NET.System.DotNetByteArrayDataBuffer*)self : null;
    }

    public static void I_DataBuffer_add_ref(dralaro.I_DataBuffer* self)
    {
        ref_count_add_ref((dralaro.synchronized_ref_count*)&self->m_RefCount, 0);
    }

    /// <summary>
    /// The last release frees the buffer, and for a byte-array buffer its GCHandle.
    /// </summary>
    public static void I_DataBuffer_release(dralaro.I_DataBuffer* self)
    {
        if (ref_count_release((dralaro.synchronized_ref_count*)&self->m_RefCount) != 0)
            return;
        var byte_array = ByteArrayOf(self);
        if (byte_array != null)
            GCHandle.FromIntPtr(byte_array->m_Array).Free();
        delete(self);
    }

    // A byte array is read and written in place; its size is fixed.
    public static uint I_DataBuffer_get_access(dralaro.I_DataBuffer* self)
    {
        return ByteArrayOf(self) != null ? dralaro.I_DataBuffer.can_read | dralaro.I_DataBuffer.can_write : 0u;
    }

    public static ulong I_DataBuffer_get_size(dralaro.I_DataBuffer* self)
    {
        var byte_array = ByteArrayOf(self);
        return byte_array != null ? DotNetByteArrayDataBuffer_get_size(byte_array) : 0ul;
    }

    /// <summary>
    /// Returns the size the buffer has afterwards, which stays as it was where the buffer can't be
    /// resized.
    /// </summary>
    public static ulong I_DataBuffer_set_size(dralaro.I_DataBuffer* self, ulong size)
    {
        return I_DataBuffer_get_size(self);
    }

    public static ulong I_DataBuffer_read(dralaro.I_DataBuffer* self, ulong src_off, byte* dst_buff, ulong des_len)
    {
        var byte_array = ByteArrayOf(self);
        return byte_array != null ? DotNetByteArrayDataBuffer_read(byte_array, src_off, dst_buff, des_len) : 0ul;
    }

    public static ulong I_DataBuffer_write(dralaro.I_DataBuffer* self, ulong dst_off, byte* src_buff, ulong des_len)
    {
        var byte_array = ByteArrayOf(self);
        return byte_array != null ? DotNetByteArrayDataBuffer_write(byte_array, dst_off, src_buff, des_len) : 0ul;
    }
}
