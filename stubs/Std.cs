// Stand-in for the C++ standard library and C/C++ runtime types (strings, streams, locales,
// containers, exceptions, type_info, tm) and the C++/CLI gcroot handles that the native code names.
// They are only passed by pointer, so each is an empty struct.
using System.Runtime.InteropServices;

/// <summary>
/// Every type here is empty, while the C++ library classes hold data (std::vector, for one, holds
/// pointers to its storage), so no stub's C# size matches the library's.
/// </summary>
public struct _s__ThrowInfo { }
public struct bad_cast { }
/// <summary>
/// std::exception in the library has a virtual table; this empty stub holds nothing, so its C# size
/// cannot serve as storage for ExceptionCtor.
/// </summary>
public struct exception { }
public struct gcroot_Bitmap { }
public struct gcroot_BitmapData { }
public struct gcroot_byte_array { }
public struct gcroot_Stream { }
namespace std
{
    public struct _Lockit { }
    public struct _Nonscalar_ptr_iterator_tag { }
    public struct _Scalar_ptr_iterator_tag { }
    public struct aa { }
    public struct ab { }
    public struct ac { }
    public struct ad { }
    public struct ae
    {
        public struct sentry { }
    }
    public struct af
    {
        public struct sentry { }
    }
    public struct allocator_char { }
    public struct allocator_char_val { }
    public struct allocator_dim_info { }
    public struct allocator_int { }
    public struct allocator_managed_data_range { }
    public struct allocator_map_value { }
    public struct allocator_SetFileTimes { }
    public struct allocator_tree_node { }
    public struct allocator_tree_node_ptr { }
    public struct allocator_tree_val { }
    public struct allocator_vector_val { }
    public struct allocator_wchar { }
    public struct allocator_wchar_val { }
    public struct bf { }
    public struct bz
    {
        public struct iterator { }
    }
    public struct ca
    {
        public struct iterator { }
    }
    public struct ce
    {
        public struct const_iterator { }
        public struct iterator { }
    }
    public struct ch { }
    public struct char_traits_char { }
    public struct cj { }
    public struct ck { }
    public struct cl { }
    public struct ctype_char { }
    public struct ctype_wchar { }
    public struct cv
    {
        public struct const_iterator { }
    }
    public struct cw
    {
        public struct const_iterator { }
    }
    public struct dr { }
    public struct ds { }
    public struct dt
    {
        public struct const_iterator { }
        public struct iterator { }
    }
    public struct du { }
    public struct dv
    {
        public struct const_iterator { }
        public struct iterator { }
    }
    public struct dw
    {
        public struct const_iterator { }
        public struct iterator { }
    }
    public struct dz { }
    public struct eb { }
    public struct ec { }
    public struct fa
    {
        public struct const_iterator { }
        public struct iterator { }
    }
    public struct ge { }
    public struct gf { }
    public struct gg { }
    public struct gm { }
    public struct go
    {
        public struct _Node { }
    }
    public struct gr { }
    public struct gt { }
    public struct gu { }
    public struct gv { }
    public struct gx { }
    public struct gz { }
    public struct ios_base { }
    public struct ios_char { }
    public struct ios_wchar { }
    public struct istream_char
    {
        public struct sentry { }
    }
    public struct istream_wchar
    {
        public struct sentry { }
    }
    public struct less_wstring { }
    public struct locale
    {
        public struct facet { }
        public struct id { }
    }
    public struct logic_error { }
    public struct map_wstring
    {
        public struct const_iterator { }
        public struct iterator { }
    }
    public struct map_wstring_value { }
    public struct ostream_char
    {
        public struct sentry { }
    }
    public struct ostream_wchar
    {
        public struct sentry { }
    }
    public struct runtime_error { }
    public struct streambuf_char { }
    public struct streambuf_wchar { }
    public struct string_char { }
    public struct string_wchar { }
    public struct tree_nod_wstring { }
    public struct tree_traits_wstring { }
    public struct tree_val_wstring { }
    public struct tree_wstring
    {
        public struct _Node { }
    }
    public struct u { }
    public struct vector_int
    {
        public struct const_iterator { }
    }
    public struct vector_managed_data_range
    {
        public struct const_iterator { }
    }
    public struct vector_val_int { }
    public struct vector_val_managed_data_range { }
    public struct w { }
    public struct z { }
}
public struct tm { }
public struct type_info { }
