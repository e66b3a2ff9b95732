/*
 * Binds the rich-text code to native functions as static externs of the shared Module class. These
 * cover measuring, bounding and drawing path lists on a Graphics, destroying native objects,
 * resizing, filling and copying native arrays, and reading or setting layout state.
 * MethodImplOptions.Unmanaged marks each body as native code. PreserveSig passes results straight
 * through with no HRESULT translation, and SuppressUnmanagedCodeSecurity skips the security stack
 * walk on each call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using TeldaZo.TextServices;

/// <summary>
/// The product's native text-services functions that the rich-text code calls; their bodies are
/// not in this code base.
/// </summary>
internal unsafe partial class Module
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern System.Drawing.SizeF CalcCanonicalSize(RichTextGraphicsPathList* self, System.Drawing.Graphics graphics);
    /// <summary>
    /// The support-rect and render calls take the same managed PointF array, so one point list can
    /// be bounded and then drawn.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern System.Drawing.RectangleF CalcSupportRect(RichTextGraphicsPathList* self, System.Drawing.Graphics graphics, System.Drawing.PointF[] points);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void RenderDrawable(RichTextGraphicsPathList* self, System.Drawing.Graphics graphics, System.Drawing.PointF[] points, System.Drawing.Imaging.ColorMatrix cm);
    /// <summary>
    /// SetIdentity is overloaded on the pointer type alone: a geometry.ah* or geometry.av* argument
    /// picks the native function, and the empty operation.identity argument adds no data.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.geometry.ah* SetIdentity(dralaro.geometry.ah* self, dralaro.operation.identity op);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.geometry.av* SetIdentity(dralaro.geometry.av* self, dralaro.operation.identity op);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DestroyFormattedTextLayout(LQFormattedTextLayoutBase* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DestroyGraphicsPathList(RichTextGraphicsPathList* self);
    /// <summary>
    /// DestroyCountedObject, AddRefCopy and WeakAddRef take the object as a plain int, so the
    /// compiler cannot check that the value names the right kind of object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DestroyCountedObject(int self);
    /// <summary>
    /// newsize is a uint, so a negative int cast to it wraps: -1 becomes 4294967295.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ResizeDvVector(std.dv* vector, uint newsize, byte value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ByteVectorLengthError(std.bz* vector);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void CharVectorLengthError(std.ca* vector);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void PathEntryVectorLengthError(std.ce* vector);
    /// <summary>
    /// Entry is empty and so one byte in C#, which means only the native code can work out element
    /// positions from first and a count or a last pointer. The trailing empty iterator tag carries
    /// no data.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void UninitializedFill(RichTextGraphicsPathList.Entry* first, uint count, RichTextGraphicsPathList.Entry* value, std.dr* allocator, std._Nonscalar_ptr_iterator_tag tag);
    /// <summary>
    /// The result is an int, so a double beyond the int range has no representable rounding.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int RoundToInt(double value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int HandleEMFRecord(int data, HDC__* hdc, tagHANDLETABLE* table, tagENHMETARECORD* record, int num_objects);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void Construct(RichTextGraphicsPathList.Entry* self, RichTextGraphicsPathList.Entry* other);
    /// <summary>
    /// The three UninitializedCopy overloads differ in element and allocator types, and those types
    /// alone choose the native copy. The managed_data_range overload takes std.cw const_iterator
    /// values rather than pointers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern RichTextGraphicsPathList.Entry* UninitializedCopy(RichTextGraphicsPathList.Entry* first, RichTextGraphicsPathList.Entry* last, RichTextGraphicsPathList.Entry* dest, std.dr* allocator, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.managed_data_range* UninitializedCopy(std.cw.const_iterator first, std.cw.const_iterator last, dralaro.managed_data_range* dest, std.dz* allocator, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern tagPOINT* UninitializedCopy(tagPOINT* first, tagPOINT* last, tagPOINT* dest, std.ds* allocator, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void AddRefCopy(int counted);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void WeakAddRef(int counted);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ExceptionCtor(exception* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void BadCastCtor(bad_cast* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern sbyte* StringCStr(std.z* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern TextServicesModule* ConstructTextServicesModule(TextServicesModule* self);
    /// <summary>
    /// MarshalAs U1 sends the bool as one byte, the width of a C++ bool, instead of the four-byte
    /// Win32 BOOL default.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void SetBackgroundTransparent(LQFormattedTextLayoutBase* self, [MarshalAs(UnmanagedType.U1)] bool transparent);
    /// <summary>
    /// The count is unsigned; cast to int, a value above int.MaxValue turns negative.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint GetNumChars(LQFormattedTextLayoutBase* self);
}
