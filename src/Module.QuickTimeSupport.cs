/*
 * Lets managed code work on native imaging and QuickTime-export structures by reading and writing
 * their fields at fixed byte offsets through raw pointers. Many blocks hold .NET objects as
 * GCHandle values stored in 32-bit int fields. Methods turn these back into GCHandles to reach the
 * Stream, Bitmap, BitmapData or export callback they point to, and clear or free them on teardown.
 * Pinning helpers such as lock_array and wchar_range_lock pin a managed object, so each lock must
 * be paired with its unlock or dtor to release the pin. Shared native objects carry a reference
 * count: NewHandleDataReference builds a block whose count starts at zero, and ReleaseSharedObject
 * destroys and frees the block when its count drops to zero.
 */
using System;
using System.Drawing.Drawing2D;

using int8 = System.SByte;
using uint8 = System.Byte;
using int16 = System.Int16;
using uint16 = System.UInt16;
using int32 = System.Int32;
using uint32 = System.UInt32;
using int64 = System.Int64;
using uint64 = System.UInt64;

using scalar_ptr_iterator_tag = std._Scalar_ptr_iterator_tag;

using negative_overflow = boost.numeric.negative_overflow;
using positive_overflow = boost.numeric.positive_overflow;
using bad_numeric_cast = boost.numeric.bad_numeric_cast;
using synchronized_ref_count_t = dralaro.synchronized_ref_count;

using logic_error = std.logic_error;
using runtime_error = std.runtime_error;

using POINT = tagPOINT;
using int32_t = System.Int32;
using DWORD = System.UInt32;
using guid_t = dralaro.guid_t;

using ortho_data_section_n_t = dralaro.Imaging.ortho_data_section_n_t;
using ortho_data_size_n_t = dralaro.Imaging.ortho_data_size_n_t;
using ortho_data_layout_n_t = dralaro.Imaging.ortho_data_layout_n_t;
using ortho_data_layout_2_t = dralaro.Imaging.ortho_data_layout_2_t;
using numeric_data_descriptor = dralaro.numeric_data_descriptor;

using shared_count = boost.detail.shared_count;
using weak_count = boost.detail.weak_count;

using bad_weak_ptr = boost.bad_weak_ptr;
using ImagingException = dralaro.Imaging.ImagingException;
using quicktime_exception = dralaro.QuickTime.quicktime_exception;

using wchar_range_lock_NET_System_String = dralaro.NET.System.wchar_range_lock_NET_System_String;
using LockedOrthoData_Bitmap = dralaro.NET.System.Drawing.LockedOrthoData_Bitmap;
using LockedOrthoData_Bitmap_InPlace = dralaro.NET.System.Drawing.LockedOrthoData_Bitmap_InPlace;
using BitmapLocker = dralaro.NET.System.Drawing.BitmapLocker;
using IterationContext = dralaro.Imaging.CompiledImageOpBase.IterationContext;
using LockedOrthoData_QTGWorld = dralaro.QuickTime.LockedOrthoData_QTGWorld;

using ExportBaseDataSource = TeldaZo.Multimedia.QuickTime.QT.ExportBaseDataSource;
using ExportVideoDataSource = TeldaZo.Multimedia.QuickTime.QT.ExportVideoDataSource;
using ExportAudioDataSource = TeldaZo.Multimedia.QuickTime.QT.ExportAudioDataSource;
using OSErr = TeldaZo.Multimedia.QuickTime.QT.OSErr;
using OSType = TeldaZo.Multimedia.QuickTime.QT.OSType;

using DotNetByteArrayDataBuffer = dralaro.NET.System.DotNetByteArrayDataBuffer;
using I_DataBuffer = dralaro.I_DataBuffer;
using locked_data_t = dralaro.I_DataBuffer.locked_data_t;
using I_Object = dralaro.I_Object;
using I_DataReference = dralaro.QuickTime.I_DataReference;
using DotNetStream = dralaro.NET.System.IO.DotNetStream;
using I_Stream = dralaro.IO.I_Stream;
using DotNetUnmanagedDataDataBuffer = dralaro.NET.TeldaZo.SyroLix.DotNetUnmanagedDataDataBuffer;

using affine_2d_t = dralaro.geometry.affine_2d_t;
using linear_function_t = dralaro.geometry.linear_function_t;

internal unsafe partial class Module
{
  #region Module std

  #region ptr_category
  /// <summary>
  /// Returns a default-constructed scalar pointer tag; neither pointer argument is read, so null
  /// pointers are accepted.
  /// </summary>
  public static scalar_ptr_iterator_tag ptr_category(int8* __unnamed000, int8* __unnamed001)
  {
    scalar_ptr_iterator_tag ret = default(scalar_ptr_iterator_tag);
    return ret;
  }

  public static scalar_ptr_iterator_tag ptr_category(uint8* __unnamed000, uint8* __unnamed001)
  {
    scalar_ptr_iterator_tag ret = default(scalar_ptr_iterator_tag);
    return ret;
  }

  public static scalar_ptr_iterator_tag ptr_category(int16* __unnamed000, int16* __unnamed001)
  {
    scalar_ptr_iterator_tag ret = default(scalar_ptr_iterator_tag);
    return ret;
  }

  #endregion

  #region const_ptr_category
  /// <summary>
  /// Same default tag as ptr_category, returned without reading the pointers.
  /// </summary>
  public static scalar_ptr_iterator_tag const_ptr_category(int8* __unnamed000, int8* __unnamed001)
  {
    scalar_ptr_iterator_tag ret = default(scalar_ptr_iterator_tag);
    return ret;
  }

  public static scalar_ptr_iterator_tag const_ptr_category(uint8* __unnamed000, uint8* __unnamed001)
  {
    scalar_ptr_iterator_tag ret = default(scalar_ptr_iterator_tag);
    return ret;
  }
  #endregion

  #region Module operator
  #region operator new
  #endregion

  #region operator delete
  #endregion
  #endregion

  #region Module distance_overflow

  #region Method negative_overflow()
  /// <summary>
  /// Frees the exception through its bad_cast base; the positive_overflow and bad_numeric_cast
  /// overloads below do the same.
  /// </summary>
  public static void free(negative_overflow* a)
  {
    free((bad_cast*)a);
  }
  #endregion
  #region Method positive_overflow()
  public static void free(positive_overflow* a)
  {
    free((bad_cast*)a);
  }
  #endregion
  #region Method bad_numeric_cast()
  public static void free(bad_numeric_cast* a)
  {
    free((bad_cast*)a);
  }
  #endregion
  #endregion

  #region Module overflow_handler
  #region Method synchronized_ref_count_t()
  public static void free(synchronized_ref_count_t* a)
  {
  }
  #endregion
  #endregion

  #endregion

  #region Module std
  #region Method logic_error.what()
  #endregion

  #region Method runtime_error.what()
  #endregion
  #endregion

  #region Module range
  #region v_expr_t
  /// <summary>
  /// Reads a POINT as two consecutive 32-bit ints, x at byte 0 and y at byte 4.
  /// </summary>
  public static void point_clone(POINT* v, int32* x, int32* y)
  {
    *x = *(int32*)v;
    *y = *(int32*)((uint8*)v + 4);
  }
  #endregion
  #endregion

  #region Module dralaro_Imaging
  #region guid_t
  /// <summary>
  /// Packs eleven GUID parts into four 32-bit words at p. The second word is (b &lt;&lt; 16) + c,
  /// so b = 0x1234 and c = 0x5678 give 0x12345678. The last two words each pack four bytes with the
  /// first byte highest, so d..g = 1,2,3,4 give 0x01020304. Returns p for chaining.
  /// </summary>
  public static guid_t* MAKEGUID(guid_t* p, DWORD a, uint16 b, uint16 c, uint8 d, uint8 e, uint8 f, uint8 g, uint8 h, uint8 i, uint8 j, uint8 k)
  {
    *(int32*)p = (int32)a;
    *(int32*)((uint8*)p + 4) = ((int32_t)b << 16) + c;
    *(int32*)((uint8*)p + 8) = (int32)(((((((uint32)d << 8) + e) << 8) + f) << 8) + g);
    *(int32*)((uint8*)p + 12) = (int32)(((((((uint32)h << 8) + i) << 8) + j) << 8) + k);
    return p;
  }
  #endregion
  #endregion

  #region Module array_lock

  #region Method lock_array()
  /// <summary>
  /// Pins the array so the garbage collector cannot move it, and returns the address of element 0.
  /// The pin stays until unlock_array is called with the value written to lock_data.
  /// </summary>
  public static uint8* lock_array(System.Array array, uint32* lock_data)
  {
    System.Runtime.InteropServices.GCHandle gchandle = System.Runtime.InteropServices.GCHandle.Alloc(array, System.Runtime.InteropServices.GCHandleType.Pinned);
    System.IntPtr first_elem = System.Runtime.InteropServices.Marshal.UnsafeAddrOfPinnedArrayElement(array, 0);
    *lock_data = (uint32)(int32)(System.IntPtr)gchandle;
    return (uint8*)first_elem.ToPointer();
  }
  #endregion

  #region Method unlock_array()
  /// <summary>
  /// Rebuilds the GCHandle from the value lock_array stored and frees it, which ends the pin; each
  /// lock value must be freed only once.
  /// </summary>
  public static void unlock_array(System.Array array, uint32 lock_data)
  {
    System.IntPtr ptr_data1 = new System.IntPtr((int32)lock_data);
    System.Runtime.InteropServices.GCHandle lock_data1 = (System.Runtime.InteropServices.GCHandle)ptr_data1;
    lock_data1.Free();
  }
  #endregion
  #endregion

  #region Module byte_swap

  #region Method swap_bytes_2()
  /// <summary>
  /// Reverses two bytes in place, so 0x12 0x34 becomes 0x34 0x12.
  /// </summary>
  public static void swap_bytes_2(uint8* swap_buff)
  {
    uint8 tmp = *swap_buff;
    *swap_buff = *(swap_buff + 1);
    *(swap_buff + 1) = tmp;
  }

  /// <summary>
  /// Writes src's two bytes into dst in reversed order, leaving src unchanged.
  /// </summary>
  public static void swap_bytes_2(uint8* src_buff, uint8* dst_buff)
  {
    *(dst_buff + 1) = *src_buff;
    *dst_buff = *(src_buff + 1);
  }
  #endregion

  #region Method swap_bytes_4()
  /// <summary>
  /// Reverses four bytes in place by swapping the outer pair and then the inner pair, so 1 2 3 4
  /// becomes 4 3 2 1.
  /// </summary>
  public static void swap_bytes_4(uint8* swap_buff)
  {
    uint8 tmp = *swap_buff;
    *swap_buff = *(swap_buff + 3);
    *(swap_buff + 3) = tmp;
    tmp = *(swap_buff + 1);
    *(swap_buff + 1) = *(swap_buff + 2);
    *(swap_buff + 2) = tmp;
  }
  #endregion
  #endregion

  #region Module dralaro_Imaging_ortho_data_section_n_t

  #region size_n_t

  #region Method ortho_data_size_t.operator=()
  /// <summary>
  /// A size block holds its dimension count at byte 0 and one 32-bit size per dimension from byte
  /// 4. Assignment copies as many dimensions as the source has and returns a.
  /// </summary>
  public static ortho_data_size_n_t* assign(ortho_data_size_n_t* a, ortho_data_size_n_t* s2)
  {
    ortho_data_size_copy(a, (uint32)(*(int32*)s2), s2);
    return a;
  }
  #endregion

  #region Method ortho_data_size_t.get_num_dim()
  public static uint32 get_num_dim(ortho_data_size_n_t* a)
  {
    return (uint32)(*(int32*)a);
  }
  #endregion

  #region Method ortho_data_size_t.set_num_dim()
  public static void set_num_dim(ortho_data_size_n_t* a, uint32 num_dim)
  {
    *(int32*)a = (int32)num_dim;
  }
  #endregion

  #region Method ortho_data_size_t.set_size()
  /// <summary>
  /// Size i_dim sits at byte 4 + 4·i_dim, so i_dim = 2 writes bytes 12..15. The index is not
  /// checked against the dimension count.
  /// </summary>
  public static void set_size(ortho_data_size_n_t* a, uint32 i_dim, uint32 size)
  {
    *(int32*)((uint8*)a + 4 + i_dim * 4) = (int32)size;
  }
  #endregion
  #endregion

  #region layout_n_t

  #region Method ortho_data_layout_t.initialize_max_num_dim_t

  #region Ctor_default
  /// <summary>
  /// A layout block starts with the dimension count (byte 0), the element offset (byte 4) and the
  /// element size (byte 8). Each dimension then has a length/stride pair at 12 + 8·i and 16 + 8·i.
  /// This constructor writes only the three header fields.
  /// </summary>
  public static ortho_data_layout_n_t* ctor_default(ortho_data_layout_n_t* a, uint32 num_dim, int32 offset, uint32 elem_size)
  {
    *(int32*)a = (int32)num_dim;
    *(int32*)((uint8*)a + 4) = offset;
    *(int32*)((uint8*)a + 8) = (int32)elem_size;
    return a;
  }
  #endregion

  #region Ctor_1D
  /// <summary>
  /// Header plus the pair for dimension 0: length at byte 12, stride at byte 16.
  /// </summary>
  public static ortho_data_layout_n_t* ctor_1D(ortho_data_layout_n_t* a, uint32 num_dim, int32 offset, uint32 elem_size, uint32 l_0, int32 s_0)
  {
    *(int32*)a = (int32)num_dim;
    *(int32*)((uint8*)a + 4) = offset;
    *(int32*)((uint8*)a + 8) = (int32)elem_size;
    *(int32*)((uint8*)a + 12) = (int32)l_0;
    *(int32*)((uint8*)a + 16) = s_0;
    return a;
  }
  #endregion

  #region Ctor_2D
  /// <summary>
  /// Header plus pairs for dimensions 0 and 1. Dimension 1 lands at bytes 20 and 24, matching 12 +
  /// 8·1 and 16 + 8·1.
  /// </summary>
  public static ortho_data_layout_n_t* ctor_2D(ortho_data_layout_n_t* a, uint32 num_dim, int32 offset, uint32 elem_size, uint32 l_0, int32 s_0, uint32 l_1, int32 s_1)
  {
    *(int32*)a = (int32)num_dim;
    *(int32*)((uint8*)a + 4) = offset;
    *(int32*)((uint8*)a + 8) = (int32)elem_size;
    *(int32*)((uint8*)a + 12) = (int32)l_0;
    *(int32*)((uint8*)a + 16) = s_0;
    *(int32*)((uint8*)a + 20) = (int32)l_1;
    *(int32*)((uint8*)a + 24) = s_1;
    return a;
  }
  #endregion
  #endregion

  #region Method ortho_data_layout_t.set_range_length()
  /// <summary>
  /// For i_dim = 1 the length goes to byte 20. The dimension count is neither checked nor changed.
  /// </summary>
  public static ortho_data_layout_n_t* set_range_length(ortho_data_layout_n_t* a, uint32 i_dim, uint32 length)
  {
    *(int32*)((uint8*)a + 12 + i_dim * 8) = (int32)length;
    return a;
  }
  #endregion

  #region Method ortho_data_layout_t.set_range_stride()
  /// <summary>
  /// Stride may be negative, for example when rows run bottom-up. For i_dim = 1 it goes to byte 24.
  /// </summary>
  public static ortho_data_layout_n_t* set_range_stride(ortho_data_layout_n_t* a, uint32 i_dim, int32 stride)
  {
    *(int32*)((uint8*)a + 16 + i_dim * 8) = stride;
    return a;
  }
  #endregion

  #region Method ortho_data_layout_t.set_range_length_and_stride()
  /// <summary>
  /// Writes both members of the pair for i_dim in one call; the offsets are the same as in the two
  /// setters above.
  /// </summary>
  public static ortho_data_layout_n_t* set_range_length_and_stride(ortho_data_layout_n_t* a, uint32 i_dim, uint32 length, int32 stride)
  {
    *(int32*)((uint8*)a + 12 + i_dim * 8) = (int32)length;
    *(int32*)((uint8*)a + 16 + i_dim * 8) = stride;
    return a;
  }
  #endregion
  #endregion

  #region section_n_t

  #region Method ortho_data_section_t.initialize_max_num_dimT

  #region Ctor_default
  /// <summary>
  /// Zeroes the three header words (dimension count, byte 4 and the descriptor pointer at byte 8).
  /// Per-dimension ranges are left as they were.
  /// </summary>
  public static ortho_data_section_n_t* ctor_default(ortho_data_section_n_t* a)
  {
    *(int32*)((uint8*)a + 4) = 0;
    *(int32*)((uint8*)a + 8) = 0;
    *(int32*)a = 0;
    return a;
  }
  #endregion
  #endregion

  #region Method ortho_data_section_t.copy_to()
  /// <summary>
  /// Copies only the three header words into data_sect; per-dimension ranges are not copied.
  /// </summary>
  public static void copy_to(ortho_data_section_n_t* a, ortho_data_section_n_t* data_sect)
  {
    *(int32*)data_sect = *(int32*)a;
    *(int32*)((uint8*)data_sect + 4) = *(int32*)((uint8*)a + 4);
    *(int32*)((uint8*)data_sect + 8) = *(int32*)((uint8*)a + 8);
  }
  #endregion

  #region Method ortho_data_section_t.clone()
  /// <summary>
  /// Copies a full section, using a's own dimension count as the number of dimensions to take.
  /// </summary>
  public static void clone(ortho_data_section_n_t* a, ortho_data_section_n_t* data_sect)
  {
    ortho_data_section_get_section(a, (uint32)(*(int32*)a), data_sect);
  }
  #endregion

  #region Method ortho_data_section_t.get_num_dim()
  public static uint32 get_num_dim(ortho_data_section_n_t* a)
  {
    return (uint32)(*(int32*)a);
  }
  #endregion

  #region Method ortho_data_section_t.get_elem_desc()
  /// <summary>
  /// The element descriptor is a pointer stored at byte 8 of the section.
  /// </summary>
  public static numeric_data_descriptor* get_elem_desc(ortho_data_section_n_t* a)
  {
    return *(numeric_data_descriptor**)((uint8*)a + 8);
  }
  #endregion

  #region Method ortho_data_section_t.get_length()
  /// <summary>
  /// Dimensions past the section's count report length 1. For a 2-D section, i_dim = 2 gives 1, so
  /// products of lengths over extra dimensions stay unchanged.
  /// </summary>
  public static uint32 get_length(ortho_data_section_n_t* a, uint32 i_dim)
  {
    return i_dim < (uint32)(*(int32*)a) ? (uint32)(*(int32*)((uint8*)a + 12 + i_dim * 8)) : 1u;
  }
  #endregion

  #region Method ortho_data_section_t.get_size()
  /// <summary>
  /// Fills size with at most max_dim dimensions and returns the pointer compute_max_sizes gives
  /// back.
  /// </summary>
  public static ortho_data_size_n_t* get_size(ortho_data_section_n_t* a, uint32 max_dim, ortho_data_size_n_t* size)
  {
    return compute_max_sizes(max_dim, a, size);
  }
  #endregion
  #endregion

  #endregion

  #region clone(shared_count*, shared_count*)
  /// <summary>
  /// Copies the counter pointer from r into a, and adds a strong reference only when that pointer
  /// is non-zero, so copying an empty count takes no reference.
  /// </summary>
  public static shared_count* clone(shared_count* a, shared_count* r)
  {
    int32 tmp = *(int32*)r;
    *(int32*)a = tmp;
    if (tmp != 0)
    {
      boost_detail_sp_add_ref_copy(tmp);
    }
    return a;
  }
  #endregion

  #region Method Weak() /* Copy clone_type */
  /// <summary>
  /// Same as the shared_count copy, but the non-zero counter gets a weak reference instead.
  /// </summary>
  public static weak_count* clone(weak_count* a, weak_count* r)
  {
    int32 tmp = *(int32*)r;
    *(int32*)a = tmp;
    if (tmp != 0)
    {
      boost_detail_sp_add_ref_weak_copy(tmp);
    }
    return a;
  }
  #endregion

  #region Modules

  #region Method bad_weak_ptr()
  public static void free(bad_weak_ptr* a)
  {
    free((exception*)a);
  }
  #endregion

  #region Method ImagingException()
  public static void free(ImagingException* a)
  {
    free((exception*)a);
  }
  #endregion

  #region Method quicktime_exception()
  /// <summary>
  /// The error code is read from byte 12 of the exception object.
  /// </summary>
  public static int32 error(quicktime_exception* a)
  {
    return *(int32*)((uint8*)a + 12);
  }
  #endregion
  #endregion

  #region Module dralaro_NET
  #region Module wchar_range_lock_NET_System.String()

  #region Method ctor_default()
  /// <summary>
  /// Zeroes the three fields first so that assign sees no earlier pin to free, then pins str_net.
  /// </summary>
  public static wchar_range_lock_NET_System_String* ctor_default(wchar_range_lock_NET_System_String* a, string str_net)
  {
    *(int32*)a = 0;
    *(int32*)((uint8*)a + 4) = 0;
    *(int32*)((uint8*)a + 8) = 0;
    assign(a, str_net);
    return a;
  }
  #endregion

  #region Method dtor()
  /// <summary>
  /// Byte 0 holds the pin's GCHandle, byte 4 the string length and byte 8 the address of the pinned
  /// string data. The handle is freed only when non-zero, and all three fields are then zeroed, so
  /// a second call does nothing.
  /// </summary>
  public static void dtor(wchar_range_lock_NET_System_String* a)
  {
    int32 item1 = *(int32*)a;
    if (item1 != 0)
    {
      System.IntPtr ptr_data1 = new System.IntPtr(item1);
      System.Runtime.InteropServices.GCHandle lock_data1 = (System.Runtime.InteropServices.GCHandle)ptr_data1;
      lock_data1.Free();
    }
    *(int32*)a = 0;
    *(int32*)((uint8*)a + 4) = 0;
    *(int32*)((uint8*)a + 8) = 0;
  }
  #endregion

  #region Method assign()
  /// <summary>
  /// Releases any pin held from an earlier string before taking a new one, so reassigning never
  /// leaves a handle behind.
  /// </summary>
  public static void assign(wchar_range_lock_NET_System_String* a, string str_net)
  {
    int32 item1 = *(int32*)a;
    if (item1 != 0)
    {
      System.IntPtr ptr_data1 = new System.IntPtr(item1);
      System.Runtime.InteropServices.GCHandle lock_data1 = (System.Runtime.InteropServices.GCHandle)ptr_data1;
      lock_data1.Free();
    }
    *(int32*)a = 0;
    *(int32*)((uint8*)a + 4) = 0;
    *(int32*)((uint8*)a + 8) = 0;
    // A null string leaves all three fields zero: no pin, length 0, address 0.
    if (str_net != null)
    {
      *(int32*)((uint8*)a + 4) = str_net.Length;
      // Pinning keeps the string from moving while native code reads it through the address saved
      // at byte 8; the pin lasts until unlock, dtor or the next assign.
      System.Runtime.InteropServices.GCHandle gchandle = System.Runtime.InteropServices.GCHandle.Alloc(str_net, System.Runtime.InteropServices.GCHandleType.Pinned);
      System.IntPtr ptr_temp = (System.IntPtr)gchandle;
      item1 = (int32)ptr_temp;
      *(int32*)a = item1;
      System.IntPtr ptr1 = new System.IntPtr(item1);
      System.Runtime.InteropServices.GCHandle lock_data1 = (System.Runtime.InteropServices.GCHandle)ptr1;
      System.IntPtr ptr_data2 = lock_data1.AddrOfPinnedObject();
      *(int32*)((uint8*)a + 8) = (int32)ptr_data2;
    }
  }
  #endregion

  #region Method unlock()
  /// <summary>
  /// Same release as dtor: frees the pin if one is held and zeroes the fields.
  /// </summary>
  public static void unlock(wchar_range_lock_NET_System_String* a)
  {
    int32 item1 = *(int32*)a;
    if (item1 != 0)
    {
      System.IntPtr ptr_data1 = new System.IntPtr(item1);
      System.Runtime.InteropServices.GCHandle lock_data1 = (System.Runtime.InteropServices.GCHandle)ptr_data1;
      lock_data1.Free();
    }
    *(int32*)a = 0;
    *(int32*)((uint8*)a + 4) = 0;
    *(int32*)((uint8*)a + 8) = 0;
  }
  #endregion
  #endregion

  #region Module System.Drawing
  #region Function point_clone()
  /// <summary>
  /// Sets the point's coordinates in place through the ref parameter.
  /// </summary>
  public static void point_clone(ref System.Drawing.PointF v, float x, float y)
  {
    v.X = x;
    v.Y = y;
  }
  #endregion

  #region Module LockedOrthoData_Bitmap

  #region Method free()
  public static void free(LockedOrthoData_Bitmap* a)
  {
    ref_count_add_ref((synchronized_ref_count_t*)((uint8*)a + 4), 0);
  }
  #endregion
  #endregion

  #region Module LockedOrthoData_Bitmap_InPlace

  #region Method free()
  public static void free(LockedOrthoData_Bitmap_InPlace* a)
  {
    ref_count_add_ref((synchronized_ref_count_t*)((uint8*)a + 4), 0);
  }
  #endregion
  #endregion
  #endregion
  #endregion

  #region Module dralaro_Imaging_CompiledImageOpBase

  #region Method IterationContext.operator=()
  /// <summary>
  /// Copies the four 32-bit fields (16 bytes) of the iteration context and returns a for chaining.
  /// </summary>
  public static IterationContext* assign(IterationContext* a, IterationContext* iter_ctxt_2)
  {
    *(int32*)a = *(int32*)iter_ctxt_2;
    *(int32*)((uint8*)a + 4) = *(int32*)((uint8*)iter_ctxt_2 + 4);
    *(int32*)((uint8*)a + 8) = *(int32*)((uint8*)iter_ctxt_2 + 8);
    *(int32*)((uint8*)a + 12) = *(int32*)((uint8*)iter_ctxt_2 + 12);
    return a;
  }
  #endregion
  #endregion

  #region Module dralaro_geometry

  #region Method get_left_top()
  /// <summary>
  /// The Rect is four int16 values in top, left, bottom, right order. The y values come from bytes
  /// 0 and 4, and the x values from bytes 2 and 6.
  /// </summary>
  public static void get_left_top(Rect* v, int16* x1, int16* y1, int16* x2, int16* y2)
  {
    *x1 = *(int16*)((uint8*)v + 2);
    *y1 = *(int16*)v;
    *x2 = *(int16*)((uint8*)v + 6);
    *y2 = *(int16*)((uint8*)v + 4);
  }
  #endregion

  #region Method set_left_top()
  /// <summary>
  /// Writes in the same order get_left_top reads, so a set followed by a get returns the same four
  /// values.
  /// </summary>
  public static void set_left_top(Rect* v, int16 x1, int16 y1, int16 x2, int16 y2)
  {
    *(int16*)((uint8*)v + 2) = x1;
    *(int16*)v = y1;
    *(int16*)((uint8*)v + 6) = x2;
    *(int16*)((uint8*)v + 4) = y2;
  }
  #endregion
  #endregion

  #region Module LockedOrthoData_QTGWorld

  #region Method free()
  public static void free(LockedOrthoData_QTGWorld* a)
  {
    ref_count_add_ref((synchronized_ref_count_t*)((uint8*)a + 4), 0);
  }
  #endregion

  #region Method get_num_dim()
  /// <summary>
  /// Reports a constant dimension count of 1 and, in is_in_place below, a constant 0, whatever the
  /// object holds.
  /// </summary>
  public static uint32 get_num_dim(LockedOrthoData_QTGWorld* a)
  {
    return 1u;
  }
  #endregion

  #region Method is_in_place()
  public static uint32 is_in_place(LockedOrthoData_QTGWorld* a)
  {
    return 0u;
  }
  #endregion
  #endregion

  #region Module ExportBaseDataSource

  #region Method NotifyExportFinished()
  /// <summary>
  /// Byte 8 holds a GCHandle to the export control. The control is told that the export finished
  /// without error, and only if the handle still has a target.
  /// </summary>
  public static void NotifyExportFinished(ExportBaseDataSource* a)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 8));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    if (gchandle.Target != null)
    {
      System.IntPtr ptr0 = new System.IntPtr(*(int32*)((uint8*)a + 8));
      System.Runtime.InteropServices.GCHandle gchandle1 = (System.Runtime.InteropServices.GCHandle)ptr0;
      ((TeldaZo.Multimedia.IExportControl)gchandle1.Target).NotifyExportFinished((System.Exception)null);
    }
  }
  #endregion

  #region Method NotifyExportFinished()
  /// <summary>
  /// A non-zero OSErr is wrapped in a QuickTimeException that carries source and inner_exec. A zero
  /// code passes inner_exec through as is, so a null inner_exec reports success.
  /// </summary>
  public static void NotifyExportFinished(ExportBaseDataSource* a, string source, OSErr os_err, System.Exception inner_exec)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 8));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    if (gchandle.Target != null)
    {
      System.Exception ex;
      if (os_err != 0)
      {
        ex = new TeldaZo.Multimedia.QuickTime.QT.QuickTimeException(source, os_err, inner_exec);
      }
      else
      {
        ex = inner_exec;
      }
      System.IntPtr ptr0 = new System.IntPtr(*(int32*)((uint8*)a + 8));
      System.Runtime.InteropServices.GCHandle gchandle1 = (System.Runtime.InteropServices.GCHandle)ptr0;
      ((TeldaZo.Multimedia.IExportControl)gchandle1.Target).NotifyExportFinished(ex);
    }
  }
  #endregion

  #region NotifyExportFinished()
  /// <summary>
  /// Passes ex through unchanged to the export control, if the handle at byte 8 still has a target.
  /// </summary>
  public static void NotifyExportFinished(ExportBaseDataSource* a, System.Exception ex)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 8));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    if (gchandle.Target != null)
    {
      System.IntPtr ptr0 = new System.IntPtr(*(int32*)((uint8*)a + 8));
      System.Runtime.InteropServices.GCHandle gchandle1 = (System.Runtime.InteropServices.GCHandle)ptr0;
      ((TeldaZo.Multimedia.IExportControl)gchandle1.Target).NotifyExportFinished(ex);
    }
  }
  #endregion
  #endregion

  #region Module ExportVideoDataSource

  #region Method free()
  /// <summary>
  /// Unlocks the GWorld's pixels before disposing of the GWorld at byte 48. Then the handle at byte
  /// 44 is disposed. Each field is zeroed after release, so a repeated call skips it.
  /// </summary>
  public static void free(ExportVideoDataSource* a)
  {
    uint32 handle1 = (uint32)(*(int32*)((uint8*)a + 48));
    if (handle1 != 0u)
    {
      UnlockPixels(GetGWorldPixMap((int32)handle1));
      DisposeGWorld(*(int32*)((uint8*)a + 48));
      *(int32*)((uint8*)a + 48) = 0;
    }
    uint32 handle2 = (uint32)(*(int32*)((uint8*)a + 44));
    if (handle2 != 0u)
    {
      DisposeHandle((int32)handle2);
      *(int32*)((uint8*)a + 44) = 0;
    }
    // Byte 40 holds a GCHandle to the locked data object. The object is disposed and the handle's
    // target cleared; the handle itself stays allocated.
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 40));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    if (gchandle.Target != null)
    {
      System.IntPtr ptr0 = new System.IntPtr(*(int32*)((uint8*)a + 40));
      System.Runtime.InteropServices.GCHandle gchandle1 = (System.Runtime.InteropServices.GCHandle)ptr0;
      ((TeldaZo.Imaging.ImageOp.LockedOrthoData)gchandle1.Target).Dispose();
      System.IntPtr ptr2 = new System.IntPtr(*(int32*)((uint8*)a + 40));
      System.Runtime.InteropServices.GCHandle gchandle2 = (System.Runtime.InteropServices.GCHandle)ptr2;
      gchandle2.Target = null;
    }
  }
  #endregion

  #region Method GetVideoPropertyProc()
  /// <summary>
  /// QuickTime callback entry: ref_con is the ExportVideoDataSource pointer registered with the
  /// exporter. The result is narrowed to short for the callback's return type.
  /// </summary>
  public static short GetVideoPropertyProc(void* ref_con, int32 track_id, uint32 property_type, void* property_value)
  {
    return (short)GetVideoProperty((ExportVideoDataSource*)ref_con, track_id, (OSType)property_type, property_value);
  }

  public static short GetVideoDataProc(void* ref_con, MovieExportGetDataParams* @params)
  {
    return (short)GetVideoData((ExportVideoDataSource*)ref_con, @params);
  }
  #endregion
  #endregion

  #region Module ExportAudioDataSource

  #region Method GetAudioData()
  /// <summary>
  /// Byte 4 holds a GCHandle to the get-data state, and byte 12 a GCHandle to the audio callbacks.
  /// The QuickTime parameters are stored in the state first, so that the callbacks' GetAudioData
  /// reads this request's values.
  /// </summary>
  public static OSErr GetAudioData(ExportAudioDataSource* a, MovieExportGetDataParams* @params)
  {
    System.IntPtr ptr2 = new System.IntPtr(*(int32*)((uint8*)a + 4));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr2;
    ((TeldaZo.Multimedia.QuickTime.QT.MovieExportGetDataState)gchandle.Target).SetQTParams(@params);
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 4));
    System.Runtime.InteropServices.GCHandle gchandle1 = (System.Runtime.InteropServices.GCHandle)ptr1;
    System.IntPtr ptr0 = new System.IntPtr(*(int32*)((uint8*)a + 12));
    System.Runtime.InteropServices.GCHandle gchandle2 = (System.Runtime.InteropServices.GCHandle)ptr0;
    return ((TeldaZo.Multimedia.QuickTime.IMovieExportAudioCallbacks)gchandle2.Target).GetAudioData((TeldaZo.Multimedia.QuickTime.QT.MovieExportGetDataState)gchandle1.Target);
  }
  #endregion

  #region Method GetAudioPropertyProc()
  /// <summary>
  /// Audio counterparts of the video callback entries: ref_con is cast back to the
  /// ExportAudioDataSource and the OSErr is narrowed to short.
  /// </summary>
  public static short GetAudioPropertyProc(void* ref_con, int32 track_id, uint32 property_type, void* property_value)
  {
    return (short)GetAudioProperty((ExportAudioDataSource*)ref_con, track_id, (OSType)property_type, property_value);
  }

  public static short GetAudioDataProc(void* ref_con, MovieExportGetDataParams* @params)
  {
    return (short)GetAudioData((ExportAudioDataSource*)ref_con, @params);
  }
  #endregion
  #endregion

  #region DotNetByteArrayDataBuffer

  #region Method free()
  public static void free(DotNetByteArrayDataBuffer* a)
  {
    ref_count_add_ref((synchronized_ref_count_t*)((uint8*)a + 8), 0);
  }
  #endregion

  #region Method get_max_size()
  /// <summary>
  /// Byte 12 holds the array's usable size in bytes. It is a 32-bit int widened to ulong.
  /// </summary>
  public static ulong get_max_size(DotNetByteArrayDataBuffer* a)
  {
    return (ulong)(*(int32*)((uint8*)a + 12));
  }
  #endregion

  #region Method request_read_write()
  /// <summary>
  /// Locks up to max_num_seg segments covering des_len bytes from des_off of the array held by the
  /// GCHandle at byte 8. The size at byte 12 is passed along as the limit.
  /// </summary>
  public static uint32 request_read_write(DotNetByteArrayDataBuffer* a, ulong des_off, ulong des_len, uint32 max_num_seg, locked_data_t* lock_seg)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 8));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    return lock_array_segments((System.Array)gchandle.Target, (ulong)(*(int32*)((uint8*)a + 12)), des_off, des_len, max_num_seg, lock_seg);
  }
  #endregion

  #region Method save()
  /// <summary>
  /// Copies up to des_len bytes from offset src_off of the array into dst_buff. The result is the
  /// count returned by read_array_data.
  /// </summary>
  public static ulong save(DotNetByteArrayDataBuffer* a, ulong src_off, uint8* dst_buff, ulong des_len)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 8));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    return read_array_data((System.Array)gchandle.Target, (ulong)(*(int32*)((uint8*)a + 12)), src_off, dst_buff, des_len);
  }
  #endregion

  #region Method restore()
  /// <summary>
  /// Copies up to des_len bytes from src_buff into the array at dst_off. The result is the count
  /// returned by write_array_data.
  /// </summary>
  public static ulong restore(DotNetByteArrayDataBuffer* a, ulong dst_off, uint8* src_buff, ulong des_len)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 8));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    return write_array_data((System.Array)gchandle.Target, (ulong)(*(int32*)((uint8*)a + 12)), dst_off, src_buff, des_len);
  }
  #endregion
  #endregion

  #region I_DataBuffer

  #region Method free()
  public static void free(I_DataBuffer* a)
  {
    free((I_Object*)a);
  }
  #endregion
  #endregion

  #region BitmapLocker

  #region Method unlock_unaccess()
  /// <summary>
  /// Byte 0 holds a GCHandle to the Bitmap, byte 4 one to its BitmapData, and byte 8 a flag saying
  /// the bitmap is disposed here. Both targets are cleared before unlocking. A later call therefore
  /// finds nulls and neither unlocks nor disposes again.
  /// </summary>
  public static void unlock_unaccess(BitmapLocker* a)
  {
    System.IntPtr ptr3 = new System.IntPtr(*(int32*)a);
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr3;
    System.Drawing.Bitmap bitmap_img = (System.Drawing.Bitmap)gchandle.Target;
    System.IntPtr ptr2 = new System.IntPtr(*(int32*)((uint8*)a + 4));
    System.Runtime.InteropServices.GCHandle gchandle1 = (System.Runtime.InteropServices.GCHandle)ptr2;
    System.Drawing.Imaging.BitmapData bitmap_data = (System.Drawing.Imaging.BitmapData)gchandle1.Target;
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 4));
    System.Runtime.InteropServices.GCHandle gchandle2 = (System.Runtime.InteropServices.GCHandle)ptr1;
    gchandle2.Target = null;
    System.IntPtr ptr0 = new System.IntPtr(*(int32*)a);
    System.Runtime.InteropServices.GCHandle gchandle3 = (System.Runtime.InteropServices.GCHandle)ptr0;
    gchandle3.Target = null;
    if (bitmap_img != null && bitmap_data != null)
    {
      bitmap_img.UnlockBits(bitmap_data);
    }
    // Only an owned bitmap is disposed. The flag is cleared afterwards either way.
    if (*((uint8*)a + 8) != 0 && bitmap_img != null)
    {
      ((System.Drawing.Image)bitmap_img).Dispose();
    }
    *(int8*)((uint8*)a + 8) = 0;
  }
  #endregion

  #region Method get_ortho_data_layout()
  /// <summary>
  /// Describes the locked bitmap as a 2-D layout. Dimension 0 is the width with a stride of one
  /// pixel's bytes, and dimension 1 is the height with the row stride. For a 32-bpp 640×480 bitmap
  /// with stride 2560, the result is {2, 0, 4, 640, 4, 480, 2560}.
  /// </summary>
  public static ortho_data_layout_2_t* get_ortho_data_layout(BitmapLocker* a, ortho_data_layout_2_t* layout)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 4));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    System.Drawing.Imaging.BitmapData bitmap_size_info = (System.Drawing.Imaging.BitmapData)gchandle.Target;
    // Bits per pixel divided by 8 gives bytes per pixel, so 24 bpp gives 3. Formats below 8 bits
    // give 0.
    uint32 comp_size_in_bytes = (uint32)(System.Drawing.Image.GetPixelFormatSize(bitmap_size_info.PixelFormat) >> 3);
    int32 stride = bitmap_size_info.Stride;
    uint32 h2 = (uint32)bitmap_size_info.Height;
    uint32 w2 = (uint32)bitmap_size_info.Width;
    *(int32*)layout = 2;
    *(int32*)((uint8*)layout + 4) = 0;
    *(int32*)((uint8*)layout + 8) = (int32)comp_size_in_bytes;
    *(int32*)((uint8*)layout + 12) = (int32)w2;
    *(int32*)((uint8*)layout + 16) = (int32)comp_size_in_bytes;
    *(int32*)((uint8*)layout + 20) = (int32)h2;
    *(int32*)((uint8*)layout + 24) = stride;
    return layout;
  }
  #endregion

  #region Method get_first_elem()
  public static uint8* get_first_elem(BitmapLocker* a)
  {
    System.IntPtr ptr2 = new System.IntPtr(*(int32*)((uint8*)a + 4));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr2;
    // Scan0 is the first byte of the first row, which the layout's offset of 0 is measured from.
    System.IntPtr scan_ptr = ((System.Drawing.Imaging.BitmapData)gchandle.Target).Scan0;
    return (uint8*)scan_ptr.ToPointer();
  }
  #endregion
  #endregion

  #region LockedOrthoData_Bitmap

  #region Method get_num_dim()
  public static uint32 get_num_dim(LockedOrthoData_Bitmap* a)
  {
    return 1u;
  }
  #endregion
  #region Method get_elem_desc()
  /// <summary>
  /// The element descriptor pointer is stored at byte 20 of the locked bitmap data.
  /// </summary>
  public static numeric_data_descriptor* get_elem_desc(LockedOrthoData_Bitmap* a)
  {
    return *(numeric_data_descriptor**)((uint8*)a + 20);
  }
  #endregion

  #region Method is_in_place()
  public static uint32 is_in_place(LockedOrthoData_Bitmap* a)
  {
    return 0u;
  }
  #endregion
  #endregion

  #region LockedOrthoData_Bitmap_InPlace

  #region Method get_num_dim()
  public static uint32 get_num_dim(LockedOrthoData_Bitmap_InPlace* a)
  {
    return 1u;
  }
  #endregion

  #region Method is_in_place()
  public static uint32 is_in_place(LockedOrthoData_Bitmap_InPlace* a)
  {
    return 0u;
  }
  #endregion
  #endregion

  #region Module dralaro_geometry_affine_n_t

  #region Method to_dot_net_matrix()
  /// <summary>
  /// The affine transform is six doubles in two rows: bytes 0, 8, 16 hold A, C, E, and bytes 24,
  /// 32, 40 hold B, D, F, so x' = A·x + C·y + E. GDI+ takes m11, m12, m21, m22, dx, dy. Each value
  /// is narrowed to float, which can lose precision.
  /// </summary>
  public static Matrix to_dot_net_matrix(affine_2d_t* trans)
  {
    double F = *(double*)((uint8*)trans + 40);
    double E = *(double*)((uint8*)trans + 16);
    double D = *(double*)((uint8*)trans + 32);
    double C = *(double*)((uint8*)trans + 8);
    double B = *(double*)((uint8*)trans + 24);
    double A = *(double*)trans;
    Matrix matrix = new Matrix((float)A, (float)B, (float)C, (float)D, (float)E, (float)F);
    return matrix;
  }
  #endregion

  #region Method from_dot_net_matrix()
  /// <summary>
  /// Inverse of to_dot_net_matrix. Elements comes as m11, m12, m21, m22, dx, dy, so indexes 0, 2, 4
  /// fill the first row and 1, 3, 5 the second.
  /// </summary>
  public static affine_2d_t* from_dot_net_matrix(affine_2d_t* a, Matrix matrix)
  {
    float[] xffmatrix = matrix.Elements;
    *(double*)a = xffmatrix[0];
    *(double*)((uint8*)a + 8) = xffmatrix[2];
    *(double*)((uint8*)a + 16) = xffmatrix[4];
    *(double*)((uint8*)a + 24) = xffmatrix[1];
    *(double*)((uint8*)a + 32) = xffmatrix[3];
    *(double*)((uint8*)a + 40) = xffmatrix[5];
    return a;
  }
  #endregion
  #endregion

  #region Module dralaro_geometry_linear_function

  #region Method to_color_matrix()
  /// <summary>
  /// The linear function is 25 doubles in column order. cells[col*5 + row] goes to result[row,
  /// col], so cells[1] becomes row 1, column 0, and cells[5] becomes row 0, column 1.
  /// </summary>
  public static System.Drawing.Imaging.ColorMatrix to_color_matrix(linear_function_t* trans)
  {
    System.Drawing.Imaging.ColorMatrix result = new System.Drawing.Imaging.ColorMatrix();
    double* cells = (double*)trans;
    for (int32 col = 0; col < 5; col++)
    {
      for (int32 row = 0; row < 5; row++)
      {
        result[row, col] = (float)cells[col * 5 + row];
      }
    }
    return result;
  }
  #endregion
  #endregion

  #region Module dralaro_IO_I_Stream

  #region Method free()
  public static void free(DotNetStream* a)
  {
    ref_count_add_ref((synchronized_ref_count_t*)((uint8*)a + 8), 0);
  }
  #endregion

  #region Method stream_size()
  /// <summary>
  /// Byte 8 holds a GCHandle to the .NET Stream. Length is returned as ulong, and SetLength and
  /// Position below go to the same stream.
  /// </summary>
  public static ulong stream_size(DotNetStream* a)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 8));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    return (ulong)((System.IO.Stream)gchandle.Target).Length;
  }
  #endregion

  #region Method set_size()
  public static void set_size(DotNetStream* a, ulong size)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 8));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    ((System.IO.Stream)gchandle.Target).SetLength((long)size);
  }
  #endregion

  #region Method stream_cur_pos()
  public static ulong stream_cur_pos(DotNetStream* a)
  {
    System.IntPtr ptr1 = new System.IntPtr(*(int32*)((uint8*)a + 8));
    System.Runtime.InteropServices.GCHandle gchandle = (System.Runtime.InteropServices.GCHandle)ptr1;
    return (ulong)((System.IO.Stream)gchandle.Target).Position;
  }
  #endregion

  #region Method free()
  public static void free(I_Stream* a)
  {
    free((I_Object*)a);
  }
  #endregion
  #endregion

  #region DotNetUnmanagedDataDataBuffer

  #region Method free()
  public static void free(DotNetUnmanagedDataDataBuffer* a)
  {
    ref_count_add_ref((synchronized_ref_count_t*)((uint8*)a + 8), 0);
  }
  #endregion
  #endregion

  /// <summary>
  /// Releases one count on a shared native object of the QuickTime wrappers; the last release
  /// destroys and frees it.
  /// </summary>
  public static void ReleaseSharedObject(void* imp)
  {
    // The reference count is at the start of the block. The object is destroyed and freed only
    // when release brings the count to zero, and a null pointer is ignored.
    if (imp != null && ref_count_release((synchronized_ref_count_t*)imp) == 0)
    {
      I_Object_dtor((I_Object*)imp);
      delete(imp);
    }
  }

  /// <summary>
  /// The last release disposes the data reference's handles, then frees the block.
  /// </summary>
  public static void ReleaseSharedObject(I_DataReference* imp)
  {
    // Both QuickTime handles are disposed before the block is freed, because the block holds their
    // only stored values.
    if (imp != null && ref_count_release((synchronized_ref_count_t*)imp) == 0)
    {
      DisposeHandle(imp->m_Data);
      DisposeHandle(imp->m_DataRef);
      I_Object_dtor((I_Object*)imp);
      delete(imp);
    }
  }

  /// <summary>
  /// A handle data reference over a copy of the buffer's bytes, laid out as QuickTime reads one:
  /// the data handle, then, where file_name is given, the name as a Pascal string. No count is held
  /// on the block yet.
  /// </summary>
  public static I_DataReference* NewHandleDataReference(I_DataBuffer* data, string file_name)
  {
    // The buffer's whole content is copied out, so later changes to the buffer do not reach the
    // data reference.
    byte[] bytes = new byte[I_DataBuffer_get_size(data)];
    byte[] name = file_name == null ? new byte[0] : System.Text.Encoding.Default.GetBytes(file_name);
    // The reference holds the 4-byte handle value, then, when a name is given, a length byte
    // followed by at most 255 name bytes. For example, an 8-byte name "clip.mov" gives 13 bytes
    // with byte 4 set to 8. Longer names are cut to 255.
    byte[] data_ref = new byte[file_name == null ? 4 : 5 + Math.Min(name.Length, 255)];
    sbyte** handle;
    var imp = (I_DataReference*)@new((uint)sizeof(I_DataReference));
    // The count starts at zero, so the caller must add a reference before ReleaseSharedObject can
    // balance it.
    imp->m_RefCount = 0;
    // The array stays pinned only while it is filled and its bytes are copied into a new QuickTime
    // handle.
    fixed (byte* p = bytes)
    {
      I_DataBuffer_read(data, 0, p, (ulong)bytes.Length);
      PtrToHand(p, &handle, bytes.Length);
    }
    // The data handle is saved here because the same handle variable is overwritten by the second
    // PtrToHand call.
    imp->m_Data = (int)handle;
    // The handle value is written in host byte order as the first four bytes of the reference.
    BitConverter.GetBytes(imp->m_Data).CopyTo(data_ref, 0);
    if (file_name != null)
    {
      data_ref[4] = (byte)(data_ref.Length - 5);
      Array.Copy(name, 0, data_ref, 5, data_ref.Length - 5);
    }
    // A second handle receives the assembled reference bytes and becomes the data reference.
    fixed (byte* p = data_ref)
      PtrToHand(p, &handle, data_ref.Length);
    imp->m_DataRef = (int)handle;
    return imp;
  }
}
