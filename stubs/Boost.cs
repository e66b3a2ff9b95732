// Stand-in for the Boost C++ libraries (smart pointers, date/time, function, lambda, numeric casts)
// whose types the native code names. Nearly all are only passed by pointer, so each is an empty
// struct, sized where it travels by value and given the one member that code reads.
using System.Runtime.InteropServices;

namespace boost
{
    /// <summary>
    /// Unlike the Boost classes, these structs hold no members unless given a Size or field, so
    /// their one-byte C# size is not the library's.
    /// </summary>
    public struct ai { }
    public struct am { }
    public struct an { }
    public struct at { }
    public struct bad_weak_ptr { }
    public unsafe struct bc
    {
        public dralaro.Imaging.ImagingManager* px;
    }
    public struct bg { }
    public struct bi { }
    public struct bp { }
    public struct bx { }
    public struct ce { }
    public struct ci { }
    public struct cu { }
    namespace date_time
    {
        public struct counted_time_rep { }
        public struct date_int_rep { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] public struct int_adapter_int64 { }
        public struct int_adapter_uint32 { }
        public struct time_duration_rep { }
        public struct time_rep { }
        public struct year_month_day { }
    }
    namespace detail
    {
        public struct shared_count { }
        public struct sp_counted_base { }
        public struct sp_counted_impl_DiskVolume { }
        public struct sp_counted_impl_FormattedDisk { }
        public struct sp_counted_impl_LogicalDisk { }
        public struct sp_counted_impl_UDFBridge { }
        public struct weak_count { }
    }
    public struct di { }
    public struct dv { }
    public struct ea { }
    public struct eb { }
    public struct ec { }
    public struct ep { }
    public struct eu { }
    public struct fk { }
    public struct FormattedTextLayoutPtr { }
    public struct function_base { }
    public struct function_visitor { }
    public struct gn { }
    public struct GraphicsPathListPtr { }
    namespace gregorian
    {
        public struct date { }
        public struct greg_day { }
        public struct greg_month { }
        public struct greg_year { }
    }
    public struct intrusive_ptr_ImagingManager { }
    namespace lambda
    {
        public struct placeholder_1 { }
        public struct placeholder_2 { }
        public struct placeholder_3 { }
    }
    public struct local_clock { }
    namespace numeric
    {
        public struct bad_numeric_cast { }
        public struct negative_overflow { }
        public struct positive_overflow { }
    }
    public struct offset_separator { }
    namespace posix_time
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)] public struct ptime { }
        public struct time_duration { }
    }
    /// <summary>
    /// boost::shared_ptr holds an object pointer and a count pointer; these shared_ptr stubs hold
    /// neither.
    /// </summary>
    public struct shared_ptr_DiskFormatter_UDFBridge { }
    public struct shared_ptr_DiskVolume { }
    public struct shared_ptr_Entry { }
    public struct shared_ptr_FileStream { }
    public struct shared_ptr_FileSystemObject { }
    public struct shared_ptr_FormattedDisk { }
    public struct shared_ptr_InputStream { }
    public struct shared_ptr_Progress { }
    public struct shared_ptr_Record { }
}
