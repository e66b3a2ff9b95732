using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using TeldaZo.TextServices;

/// <summary>
/// The product's native text-services functions that the rich-text code calls and that no part defines.
/// </summary>
internal unsafe partial class Module
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern System.Drawing.SizeF CalcCanonicalSize(RichTextGraphicsPathList* self, System.Drawing.Graphics graphics);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern System.Drawing.RectangleF CalcSupportRect(RichTextGraphicsPathList* self, System.Drawing.Graphics graphics, System.Drawing.PointF[] points);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void RenderDrawable(RichTextGraphicsPathList* self, System.Drawing.Graphics graphics, System.Drawing.PointF[] points, System.Drawing.Imaging.ColorMatrix cm);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.geometry.ah* bdt(dralaro.geometry.ah* self, dralaro.operation.identity op);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.geometry.av* bef(dralaro.geometry.av* self, dralaro.operation.identity op);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DestroyFormattedTextLayout(LQFormattedTextLayoutBase* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DestroyGraphicsPathList(RichTextGraphicsPathList* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void byj(int self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bcc(std.dv* vector, uint newsize, byte value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bhj(std.bz* vector);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bhm(std.ca* vector);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bhr(std.ce* vector);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bts(RichTextGraphicsPathList.Entry* first, uint count, RichTextGraphicsPathList.Entry* value, std.dr* allocator, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int cal(double value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int atw(int data, HDC__* hdc, tagHANDLETABLE* table, tagENHMETARECORD* record, int num_objects);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bwd(RichTextGraphicsPathList.Entry* self, RichTextGraphicsPathList.Entry* other);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern RichTextGraphicsPathList.Entry* bvq(RichTextGraphicsPathList.Entry* first, RichTextGraphicsPathList.Entry* last, RichTextGraphicsPathList.Entry* dest, std.dr* allocator, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.managed_data_range* bwo(std.cw.const_iterator first, std.cw.const_iterator last, dralaro.managed_data_range* dest, std.dz* allocator, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern tagPOINT* bvr(tagPOINT* first, tagPOINT* last, tagPOINT* dest, std.ds* allocator, std._Nonscalar_ptr_iterator_tag tag);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bxn(int counted);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bxo(int counted);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bxk(exception* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bxe(bad_cast* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void anz(int hr);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern sbyte* bxm(std.z* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern TextServicesModule* ConstructTextServicesModule(TextServicesModule* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void SetBackgroundTransparent(LQFormattedTextLayoutBase* self, [MarshalAs(UnmanagedType.U1)] bool transparent);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint GetNumChars(LQFormattedTextLayoutBase* self);
}
