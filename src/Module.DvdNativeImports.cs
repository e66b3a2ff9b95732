/*
 * Declares the native entry points this class calls: C++ standard library strings, streams and
 * locales, boost reference counts and dates, C++ exception handling, Windows timing and atomics,
 * and the imaging and disk-formatting objects. The runtime never builds a native object itself.
 * The caller reserves storage of the matching struct, passes it as self to a ctor import, which
 * returns the same pointer, and later passes it to the matching dtor import exactly once. Imports
 * that produce an object take a result pointer to uninitialized storage, construct into it and
 * return it, so the caller then owns that object and its destructor call. Overloads that share a
 * name differ only in their pointer and value types, so passing the wrong pointer type selects a
 * different native function without any error.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module
{
    /// <summary>
    /// Every import in this class binds straight to native code with no marshaling stub, and the
    /// runtime skips its security stack walk on each call. The pointer layouts passed here must
    /// match the native structures exactly, because nothing checks them at the boundary.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern bad_cast* bad_cast_ctor(bad_cast* self, bad_cast* other);
    /// <summary>
    /// Destroys a bad_cast built by either bad_cast_ctor overload. The storage itself stays with
    /// the caller and is not freed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void bad_cast_dtor(bad_cast* self);
    /// <summary>
    /// Only pass a block that native array allocation produced. Memory from ImagingManager_alloc or
    /// from managed code needs its own release path.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void delete_array(void* ptr);
    /// <summary>
    /// Copy-constructs into uninitialized storage at self. The string must later be freed with
    /// string_dtor exactly once.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_char* string_ctor(std.string_char* self, std.string_char* other);
    /// <summary>
    /// Default-constructs an exception in caller storage. The overload with a second pointer copies
    /// instead, and both pair with exception_dtor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern exception* exception_ctor(exception* self);
    /// <summary>
    /// Runs the exception destructor on self but leaves the storage alone, so stack or embedded
    /// storage can be reused afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void exception_dtor(exception* self);
    /// <summary>
    /// Must run once for every string_ctor overload that succeeded on the same storage. Skipping it
    /// leaks any heap buffer the string holds, and running it twice frees that buffer twice.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void string_dtor(std.string_char* self);
    /// <summary>
    /// The returned pointer points into the string's own buffer. It stays valid only until the
    /// string is changed or destroyed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern sbyte* string_c_str(std.string_char* self);
    /// <summary>
    /// Copy overload: other must already be a constructed exception, and self gets its own copy, so
    /// both need exception_dtor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern exception* exception_ctor(exception* self, exception* other);
    /// <summary>
    /// DLL entry routine that takes the module instance, a reason code and a reserved pointer, and
    /// returns nonzero on success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int _DllMainCRTStartup(void* instance, uint reason, void* reserved);
    /// <summary>
    /// Blocks the calling thread for the given number of milliseconds. A value of zero only gives
    /// up the rest of the current time slice.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint milliseconds);
    /// <summary>
    /// Atomically stores value into *target and returns the value that was there before, so a
    /// caller can tell whether it was the one that changed the flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int InterlockedExchange(int* target, int value);
    /// <summary>
    /// Returns the identifier of the calling thread. A thread can compare it with a stored
    /// identifier to detect reentry from the same thread.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint GetCurrentThreadId();
    /// <summary>
    /// Constructs from a terminated narrow C string. text must stay readable up to its terminator
    /// for the duration of the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_char* string_ctor(std.string_char* self, sbyte* text);
    /// <summary>
    /// Adds one strong reference to a control block. It is paired with sp_release in the
    /// shared-pointer destructors and assignments below.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void sp_add_ref_copy(boost.detail.sp_counted_base* self);
    /// <summary>
    /// The weak count is kept apart from the strong count. Weak references keep the control block
    /// alive, but not the object it owns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void sp_weak_add_ref(boost.detail.sp_counted_base* self);
    /// <summary>
    /// Drops one weak reference. When the weak count reaches zero the control block itself is
    /// freed, so self must not be touched after the last release.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void sp_weak_release(boost.detail.sp_counted_base* self);
    /// <summary>
    /// Returns a pointer to a static buffer owned by the C runtime. The next call may overwrite
    /// that buffer, so copy the result before calling again.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern tm* localtime(int* time);
    /// <summary>
    /// Like localtime, this shares a C runtime static buffer, so its result must be copied before
    /// the next call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern tm* gmtime(int* time);
    /// <summary>
    /// Raises a native C++ exception and does not return.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);
    /// <summary>
    /// The base destructor of the product's objects. The base holds nothing of its own: each class's
    /// destructor frees what it holds, then calls this one.
    /// </summary>
    public static void I_Object_dtor(dralaro.I_Object* self)
    {
    }
    /// <summary>
    /// Takes the narrow stream buffer's lock. Every call must be matched by streambuf_char_unlock
    /// on the same buffer, including on error paths.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void streambuf_char_lock(std.streambuf_char* self);
    /// <summary>
    /// Returns the buffer attached to the narrow stream. It can be null, and the stream keeps
    /// ownership of it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.streambuf_char* ios_char_rdbuf(std.ios_char* self);
    /// <summary>
    /// Wide-character counterpart of streambuf_char_lock, matched by streambuf_wchar_unlock.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void streambuf_wchar_lock(std.streambuf_wchar* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.streambuf_wchar* ios_wchar_rdbuf(std.ios_wchar* self);
    /// <summary>
    /// Releases the lock taken by streambuf_char_lock. Calling it without holding the lock leaves
    /// the lock count unbalanced.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void streambuf_char_unlock(std.streambuf_char* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void streambuf_wchar_unlock(std.streambuf_wchar* self);
    /// <summary>
    /// Orders two wide strings and serves as the key comparison behind tree_lbound. The U1
    /// marshaling reads the native one-byte bool, so only that byte decides the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool wstring_less(std.string_wchar* left, std.string_wchar* right);
    /// <summary>
    /// Describes data at data_ptr with num_dim dimensions, an element type from type_desc and a
    /// memory layout from data_layout. The section only points at data_ptr and does not own it, so
    /// the buffer must outlive the section.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.Imaging.ortho_data_section_n_t* ortho_data_section_ctor(dralaro.Imaging.ortho_data_section_n_t* self, uint num_dim, byte* data_ptr, dralaro.numeric_data_descriptor* type_desc, dralaro.Imaging.ortho_data_layout_n_t* data_layout);
    /// <summary>
    /// Releases the lock that lockit_ctor took on the same object. Keep the span between the two
    /// calls short, because other threads that use that lock kind wait on it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void lockit_dtor(std._Lockit* self);
    /// <summary>
    /// Adds a reference to a facet. It is used together with facet_register when a newly created
    /// facet is installed, so the facet is not freed while the locale still uses it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void facet_incref(std.locale.facet* self);
    /// <summary>
    /// Hands the facet to the runtime's facet list so it is released at shutdown, and should follow
    /// facet_incref for a facet created through facet_getcat_char or facet_getcat_wchar.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void facet_register(std.locale.facet* self);
    /// <summary>
    /// Message overload: constructs a bad_cast in caller storage carrying a terminated narrow
    /// message that the caller keeps ownership of.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern bad_cast* bad_cast_ctor(bad_cast* self, sbyte* message);
    /// <summary>
    /// Creates the narrow-character facet, writes its address through the facet argument and
    /// returns its category. *facet is only written when a facet is created, so initialize it to
    /// null before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint facet_getcat_char(std.locale.facet** facet);
    /// <summary>
    /// Looks up a facet by the slot number from locale_id_index. It returns null when the locale
    /// has no facet in that slot, and the caller then creates one through facet_getcat_char or
    /// facet_getcat_wchar.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.locale.facet* locale_get_facet(std.locale* self, uint index);
    /// <summary>
    /// Turns a locale id into its slot number for locale_get_facet. The same id always yields the
    /// same slot, so the result can be cached.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint locale_id_index(std.locale.id* self);
    /// <summary>
    /// The kind argument selects which runtime lock is taken. The lock is released by lockit_dtor
    /// on the same object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std._Lockit* lockit_ctor(std._Lockit* self, int kind);
    /// <summary>
    /// Wide-character counterpart of facet_getcat_char, with the same contract on the facet
    /// out-pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint facet_getcat_wchar(std.locale.facet** facet);
    /// <summary>
    /// Appends a copy of other to self and returns self, so calls can be chained. other is only
    /// read.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_char* string_append(std.string_char* self, std.string_char* other);
    /// <summary>
    /// Fill overload: for example count 3 and ch 'x' gives "xxx", and a count of 0 gives an empty
    /// string that still needs string_dtor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_char* string_ctor(std.string_char* self, uint count, sbyte ch);
    /// <summary>
    /// Appends a terminated narrow C string. Its length is found by scanning to the terminator, so
    /// text must be terminated.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_char* string_append(std.string_char* self, sbyte* text);
    /// <summary>
    /// Appends one character. Use string_append_chars when the same character is needed many times.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_char* string_append(std.string_char* self, sbyte ch);
    /// <summary>
    /// Pairs with every wstring_ctor overload and with combine_path, which construct wide strings
    /// into caller storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void wstring_dtor(std.string_wchar* self);
    /// <summary>
    /// Wide counterpart of the string-to-string string_append. It returns self for chaining.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* wstring_append(std.string_wchar* self, std.string_wchar* other);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* wstring_ctor(std.string_wchar* self, std.string_wchar* other);
    /// <summary>
    /// Constructs from a terminated wide C string. It reads 16-bit units until the terminator.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* wstring_ctor(std.string_wchar* self, char* text);
    /// <summary>
    /// Fill overload: count copies of ch, for example 2 and 'a' give "aa".
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* wstring_ctor(std.string_wchar* self, uint count, char ch);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* wstring_append(std.string_wchar* self, char* text);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* wstring_append(std.string_wchar* self, char ch);
    /// <summary>
    /// Destroys the manager in place. Any memory still handed out by ImagingManager_alloc should be
    /// returned before this call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ImagingManager_dtor(dralaro.Imaging.ImagingManager* self);
    /// <summary>
    /// Copies count bytes from src to dest even when the two ranges overlap. The count is 32-bit,
    /// so a single copy is limited to what fits in a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void* memmove(void* dest, void* src, uint count);
    /// <summary>
    /// Writes both results through out-pointers, so quotient and remainder must point at writable
    /// ints. The sign rules for negative inputs are those of the native implementation.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void integer_divide(int value, int divisor, int* quotient, int* remainder);
    /// <summary>
    /// Destroys a DiskVolume built by DiskVolume_ctor. Objects that still share it through shared
    /// pointers must have released it first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DiskVolume_dtor(solnero.DiskFormatting.DiskVolume* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void FormattedDisk_dtor(solnero.DiskFormatting.FormattedDisk* self);
    /// <summary>
    /// Destroys the UDF bridge. Close it through DiskFormatter_UDFBridge_close first, so the shared
    /// disk and volume are no longer in use.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DiskFormatter_UDFBridge_dtor(solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* self);
    /// <summary>
    /// Drops one strong reference. When the count reaches zero the owned object is disposed, and
    /// the weak reference held on behalf of the strong owners is then released. When assigning, add
    /// the new reference before releasing the old one: in the reverse order a self-assignment can
    /// free the object that is still being used.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void sp_release(boost.detail.sp_counted_base* self);
    /// <summary>
    /// Opens a file and constructs a shared pointer to the stream in self. The stream is closed
    /// when the last sp_release on its control block runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern boost.shared_ptr_FileStream* open_file_stream(boost.shared_ptr_FileStream* self, dralaro.wchar_range* file_path, dralaro.file_mode mode, dralaro.file_access access, dralaro.file_share share);
    /// <summary>
    /// Copies the first num_dim extents from other into self and returns self. Both must hold at
    /// least num_dim entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.Imaging.ortho_data_size_n_t* ortho_data_size_copy(dralaro.Imaging.ortho_data_size_n_t* self, uint num_dim, dralaro.Imaging.ortho_data_size_n_t* other);
    /// <summary>
    /// Ends a native catch handler that __CxxRegisterExceptionObject started on the same storage.
    /// rethrow carries the result of __CxxDetectRethrow, so an exception that is rethrown is not
    /// destroyed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void __CxxUnregisterExceptionObject(void* storage, int rethrow);
    /// <summary>
    /// The storage must hold at least __CxxQueryExceptionSize bytes and must stay untouched until
    /// the matching __CxxUnregisterExceptionObject call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);
    /// <summary>
    /// Returns the byte count needed for the storage of __CxxRegisterExceptionObject. Query it
    /// rather than hard-coding a size.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int __CxxDetectRethrow(void* exceptionPointers);
    /// <summary>
    /// Decides whether the current native exception matches the given type and catch object, and
    /// returns a filter result that chooses whether this handler runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* catchObject);
    /// <summary>
    /// Prepares the stream for input: it checks the stream state, flushes any tied stream and, when
    /// noskip is false, skips leading whitespace. Extraction should only go ahead when it returns
    /// true.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool istream_char_ipfx(std.istream_char* self, bool noskip);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool istream_wchar_ipfx(std.istream_wchar* self, bool noskip);
    /// <summary>
    /// Returns the size the section reports as a 32-bit value, so very large sections cannot be
    /// represented.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint ortho_data_section_get_size(dralaro.Imaging.ortho_data_section_n_t* self);
    /// <summary>
    /// Flushes the stream's buffer and returns the stream. A failing buffer sets the stream's bad
    /// state rather than reporting through the return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.ostream_char* ostream_char_flush(std.ostream_char* self);
    /// <summary>
    /// Returns the output stream tied to this stream, or null. A tied stream is flushed before
    /// input so that a prompt appears before a read blocks.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.ostream_char* ios_char_tie(std.ios_char* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool ios_base_good(std.ios_base* self);
    /// <summary>
    /// Finishing step after output: flushes when the stream's flags ask for flushing after every
    /// write. Skip it while uncaught_exception is true, because it can throw.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ostream_char_osfx(std.ostream_char* self);
    /// <summary>
    /// True while an exception is being unwound. Cleanup code checks it to avoid throwing a second
    /// exception, which would end the process.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool uncaught_exception();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.ostream_wchar* ostream_wchar_flush(std.ostream_wchar* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.ostream_wchar* ios_wchar_tie(std.ios_wchar* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ostream_wchar_osfx(std.ostream_wchar* self);
    /// <summary>
    /// Setter overload: replaces all format flags and returns the previous set, so saving the
    /// result and passing it back restores the original formatting.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int ios_base_flags(std.ios_base* self, int flags);
    /// <summary>
    /// Adds state bits to the stream's error state. When the stream's exception mask covers a newly
    /// set bit, the native call throws instead of returning.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ios_char_setstate(std.ios_char* self, int state, bool reraise);
    /// <summary>
    /// Reads the current character without consuming it. The result is an int-type value, so check
    /// it against end-of-stream with char_traits_eq_int before char_traits_to_char.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int streambuf_char_sgetc(std.streambuf_char* self);
    /// <summary>
    /// Appends count copies of ch and returns self. For example 4 and ' ' pads with four spaces.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_char* string_append_chars(std.string_char* self, uint count, sbyte ch);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern sbyte char_traits_to_char(int* value);
    /// <summary>
    /// Tests ch against a classification mask. A mask that combines several bits matches when any
    /// of them applies.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool ctype_char_is(std.ctype_char* self, short mask, sbyte ch);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool char_traits_eq_int(int* left, int* right);
    /// <summary>
    /// Moves past the current character and returns the next one without consuming it. It yields
    /// the end marker at end of input, like streambuf_char_sgetc.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int streambuf_char_snextc(std.streambuf_char* self);
    /// <summary>
    /// Returns the character count. It equals string_length, and the terminator is not included.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint string_size(std.string_char* self);
    /// <summary>
    /// Getter overload: returns the current format flags and leaves them unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int ios_base_flags(std.ios_base* self);
    /// <summary>
    /// Removes count characters starting at offset. For example offset 1 and count 2 turn "abcde"
    /// into "ade". A count past the end stops at the end of the string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_char* string_erase(std.string_char* self, uint offset, uint count);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void locale_dtor(std.locale* self);
    /// <summary>
    /// Copy-constructs the stream's locale into result and returns it. The copy needs locale_dtor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.locale* ios_base_getloc(std.ios_base* self, std.locale* result);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint string_length(std.string_char* self);
    /// <summary>
    /// Consumes the current character and returns it, or the end marker when none is left.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int streambuf_char_sbumpc(std.streambuf_char* self);
    /// <summary>
    /// Counts the bytes up to the terminator, not including it. For example "abc" gives 3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int string_length_of(sbyte* text);
    /// <summary>
    /// Returns a pointer to the character at offset. Keep offset below string_size, and do not use
    /// the pointer after the string is changed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern sbyte* string_at(std.string_char* self, uint offset);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern sbyte ios_char_fill(std.ios_char* self);
    /// <summary>
    /// Writes one character and returns it on success, or the end marker when the buffer cannot
    /// accept it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int streambuf_char_sputc(std.streambuf_char* self, sbyte ch);
    /// <summary>
    /// Returns the field width for the next formatted output. Formatted inserters usually reset it
    /// to zero after use.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int ios_base_width(std.ios_base* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ios_wchar_setstate(std.ios_wchar* self, int state, bool reraise);
    /// <summary>
    /// Wide read without consuming. The result is an unsigned 16-bit int-type value, compared with
    /// char_traits_wchar_eq_int before conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern ushort streambuf_wchar_sgetc(std.streambuf_wchar* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* wstring_append_chars(std.string_wchar* self, uint count, char ch);
    /// <summary>
    /// The U2 marshaling keeps the result as a 16-bit unit, rather than letting it be marshaled as
    /// a one-byte character.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    public static extern char char_traits_wchar_to_char(ushort* value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool ctype_wchar_is(std.ctype_wchar* self, short mask, char ch);
    /// <summary>
    /// Compares two wide int-type values. Use it instead of converting first, because conversion
    /// can make the end marker look like a character.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool char_traits_wchar_eq_int(ushort* left, ushort* right);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern ushort streambuf_wchar_snextc(std.streambuf_wchar* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint wstring_size(std.string_wchar* self);
    /// <summary>
    /// Wide counterpart of string_erase, with offsets and counts in 16-bit units.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* wstring_erase(std.string_wchar* self, uint offset, uint count);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint wstring_length(std.string_wchar* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern ushort streambuf_wchar_sbumpc(std.streambuf_wchar* self);
    /// <summary>
    /// Converts a wide character to its int-type value. The inverse is char_traits_wchar_to_char.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern ushort char_traits_wchar_to_int(char* ch);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern char* wstring_at(std.string_wchar* self, uint offset);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    public static extern char ios_wchar_fill(std.ios_wchar* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern ushort streambuf_wchar_sputc(std.streambuf_wchar* self, char ch);
    /// <summary>
    /// Converts a narrow character with the stream's locale. The narrow stream returns sbyte, and
    /// ios_wchar_widen returns a 16-bit character.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern sbyte ios_char_widen(std.ios_char* self, sbyte ch);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    public static extern char ios_wchar_widen(std.ios_wchar* self, sbyte ch);
    /// <summary>
    /// Performs a runtime-checked cast from the object's source type to the target type. With
    /// isReference zero it returns null on failure. With a nonzero value it raises bad_cast
    /// instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void* __RTDynamicCast(void* obj, int vfDelta, void* srcType, void* targetType, int isReference);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void I_LockedOrthoData_dtor(dralaro.Imaging.I_LockedOrthoData* self);
    /// <summary>
    /// Returns a block to the manager. Pass the same size that was given to ImagingManager_alloc
    /// for that block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ImagingManager_free(dralaro.Imaging.ImagingManager* self, void* ptr, uint size);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.Imaging.I_LockedOrthoData* I_LockedOrthoData_ctor(dralaro.Imaging.I_LockedOrthoData* self);
    /// <summary>
    /// Compares two runtime type descriptors and returns nonzero when they are equal.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int type_info_equals(type_info* left, type_info* right);
    /// <summary>
    /// Range overload: copies the half-open range from first up to but not including last. For
    /// example first p and last p plus 3 give three characters, and last must not be before first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* wstring_ctor(std.string_wchar* self, char* first, char* last);
    /// <summary>
    /// Allocates size bytes from the manager. Release them with ImagingManager_free, not
    /// delete_array.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void* ImagingManager_alloc(dralaro.Imaging.ImagingManager* self, uint size);
    /// <summary>
    /// Runs the format and reports through the shared progress object. The caller keeps its own
    /// reference to progress, so its lifetime is not tied to the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DiskFormatter_UDFBridge_format(solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* self, boost.shared_ptr_Progress* progress);
    /// <summary>
    /// Constructs the current local time into result and returns it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern boost.local_clock* get_local_time(boost.local_clock* result);
    /// <summary>
    /// Fills the structure with the current UTC time as a count of 100-nanosecond intervals, split
    /// into low and high 32-bit halves.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void GetSystemTimeAsFileTime(_FILETIME* fileTime);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DiskFormatter_UDFBridge_close(solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* self);
    /// <summary>
    /// Builds the bridge from shared pointers to a formatted disk and a volume. It takes its own
    /// references, so the caller still releases its copies.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* DiskFormatter_UDFBridge_ctor(solnero.UniversalDiskFormat.DiskFormatter_UDFBridge* self, boost.shared_ptr_FormattedDisk* disk, boost.shared_ptr_DiskVolume* volume, uint options);
    /// <summary>
    /// Constructs a formatted disk of the given size in caller storage. It is destroyed with
    /// FormattedDisk_dtor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern solnero.DiskFormatting.FormattedDisk* FormattedDisk_ctor(solnero.DiskFormatting.FormattedDisk* self, uint size);
    /// <summary>
    /// Calls the visitor once for every file system object on the volume. The visitor is set up
    /// beforehand through function_visitor_assign.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void DiskVolume_for_each(solnero.DiskFormatting.DiskVolume* self, boost.function_visitor* visitor);
    /// <summary>
    /// Joins the two ranges into a new wide string constructed in result. The caller must free it
    /// with wstring_dtor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.string_wchar* combine_path(std.string_wchar* result, dralaro.wchar_range* left, dralaro.wchar_range* right);
    /// <summary>
    /// Creates a directory under parent and constructs a shared pointer to it in result. The name
    /// range is only read during the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern boost.shared_ptr_FileSystemObject* DiskVolume_create_directory(solnero.DiskFormatting.DiskVolume* self, boost.shared_ptr_FileSystemObject* result, boost.shared_ptr_FileSystemObject* parent, dralaro.wchar_range* name);
    /// <summary>
    /// Like DiskVolume_create_directory, but fills the new file from a source stream, for example
    /// one made by open_input_stream.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern boost.shared_ptr_FileSystemObject* DiskVolume_create_file(solnero.DiskFormatting.DiskVolume* self, boost.shared_ptr_FileSystemObject* result, boost.shared_ptr_FileSystemObject* parent, dralaro.wchar_range* name, boost.shared_ptr_InputStream* source);
    /// <summary>
    /// Opens path for reading and constructs the shared stream pointer in result. It is released
    /// with sp_release.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern boost.shared_ptr_InputStream* open_input_stream(boost.shared_ptr_InputStream* result, dralaro.wchar_range* path);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern solnero.DiskFormatting.DiskVolume* DiskVolume_ctor(solnero.DiskFormatting.DiskVolume* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.locale.id* locale_id_ctor(std.locale.id* self, uint value);
    /// <summary>
    /// Raises a length error for a managed_data_range vector that would grow past its limit, and
    /// does not return normally.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void vector_data_range_throw_length(std.vector_managed_data_range* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void managed_data_range_dtor(dralaro.managed_data_range* self);
    /// <summary>
    /// Copy-constructs each element from first up to last into uninitialized storage at dest, and
    /// returns the position after the last element written.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.managed_data_range* uninit_copy_data_range_impl(std.vector_managed_data_range.const_iterator first, std.vector_managed_data_range.const_iterator last, dralaro.managed_data_range* dest, std.allocator_managed_data_range* al, std._Nonscalar_ptr_iterator_tag tag);
    /// <summary>
    /// Copies other into uninitialized storage at self. Each copy needs its own
    /// managed_data_range_dtor.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.managed_data_range* managed_data_range_copy_ctor(dralaro.managed_data_range* self, dralaro.managed_data_range* other);
    /// <summary>
    /// Returns the first node whose key is not ordered before keyval under wstring_less, which is
    /// the map's end node when every key is smaller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern std.tree_wstring._Node* tree_lbound(std.map_wstring* self, std.string_wchar* keyval);
    /// <summary>
    /// Moves the iterator to the next key in order. It is updated in place, and advancing past the
    /// end is not checked here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void map_const_iterator_inc(std.map_wstring.const_iterator* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void map_const_iterator_dec(std.map_wstring.const_iterator* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void tree_node_value_dtor(std.tree_wstring._Node* node);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void vector_int_throw_length(std.vector_int* self);
    /// <summary>
    /// Int counterpart of uninit_copy_data_range_impl. It returns the position after the last int
    /// written.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern int* uninit_copy_int_impl(std.vector_int.const_iterator first, std.vector_int.const_iterator last, int* dest, std.allocator_int* al, std._Nonscalar_ptr_iterator_tag tag);
    /// <summary>
    /// Copies the dimension entries from first up to last into dest and returns the position after
    /// the last one written.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.Imaging.ortho_data_section_n_t.dim_info_t* copy_dim_info_impl(dralaro.Imaging.ortho_data_section_n_t.dim_info_t* first, dralaro.Imaging.ortho_data_section_n_t.dim_info_t* last, dralaro.Imaging.ortho_data_section_n_t.dim_info_t* dest, std._Nonscalar_ptr_iterator_tag tag);
    /// <summary>
    /// Writes into data_sect a section of self limited to max_dim dimensions. data_sect must
    /// already be constructed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void ortho_data_section_get_section(dralaro.Imaging.ortho_data_section_n_t* self, uint max_dim, dralaro.Imaging.ortho_data_section_n_t* data_sect);
    /// <summary>
    /// Fills size from the section's extents over max_dim dimensions and returns size.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.Imaging.ortho_data_size_n_t* compute_max_sizes(uint max_dim, dralaro.Imaging.ortho_data_section_n_t* section, dralaro.Imaging.ortho_data_size_n_t* size);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern dralaro.geometry.color_transform* color_transform_assign(dralaro.geometry.color_transform* self, dralaro.operation.identity op);
    /// <summary>
    /// Combines a calendar day and a time of day into one counted time value held in self.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void counted_time_rep_init(boost.date_time.counted_time_rep* self, boost.gregorian.date* day, boost.posix_time.time_duration* tod);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern long int_adapter_int64_value(boost.date_time.int_adapter_int64 i);
    /// <summary>
    /// Stores a copy of the SetFileTimes value in the visitor. That copy is what
    /// DiskVolume_for_each calls for each object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void function_visitor_assign(boost.function_visitor* self, TeldaZo.DVD.SolneRo.SetFileTimes f);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void LogicalDisk_dtor(solnero.DiskFormatting.LogicalDisk* self);
    /// <summary>
    /// Both time setters take the ptime by value, so the caller's time object is not kept by the
    /// file system object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void FileSystemObject_set_creation_time(solnero.DiskFormatting.FileSystemObject* self, boost.posix_time.ptime time);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void FileSystemObject_set_modification_time(solnero.DiskFormatting.FileSystemObject* self, boost.posix_time.ptime time);
    /// <summary>
    /// Locks the managed array's data into at most max_num_seg segments written to lock_seg, which
    /// needs room for that many entries. It returns a count as a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern uint lock_array_segments(System.Array array, ulong size, ulong des_off, ulong des_len, uint max_num_seg, dralaro.I_DataBuffer.locked_data_t* lock_seg);
}
