/*
 * Declares, as members of the Module class, the managed entry points for unmanaged routines. One
 * group covers QuickTime: components, media samples, time bases, atom containers, user data,
 * graphics worlds, movie storage, export and sequence grabbing. The other group builds, destroys
 * and queries native strings, streams, locales, exceptions, reference counts and imaging objects.
 * Every declaration is extern with MethodImplOptions.Unmanaged and PreserveSig, so there is no
 * managed body and results come back exactly as the native code returns them, never converted to
 * exceptions. Callers keep the order: each Construct gets its Destroy, each lock gets its unlock,
 * and every QuickTime status code is checked by hand.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module
{
    /// <summary>
    /// The same attributes appear on every declaration. Unmanaged marks the body as native code,
    /// and PreserveSig passes the native return value through unchanged.
    /// SuppressUnmanagedCodeSecurity skips the runtime's permission stack walk on each call, which
    /// only matters under code access security. SpecialName, found on the construction routines,
    /// flags the member name as special to tools. In this overload p1 is a second bad_cast to
    /// initialise p0 from; the overload further down takes an sbyte pointer instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe bad_cast* ConstructBadCast(bad_cast* p0, bad_cast* p1);
    /// <summary>
    /// Pairs with either ConstructBadCast overload; the storage at p0 stays owned by the caller and
    /// must not be used as a bad_cast afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyBadCast(bad_cast* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteBlock(void* p0);
    /// <summary>
    /// The source here is another std.w, while later overloads take an sbyte pointer, a count and
    /// char, or a pointer and length. In every overload p0 is storage supplied by the caller, and
    /// the return type repeats p0's type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.w* ConstructString(std.w* p0, std.w* p1);
    /// <summary>
    /// Two overloads share this name: this one takes only the storage at p0, and the one further
    /// down adds a second exception to initialise from. Each pairs with DestroyException.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe exception* ConstructException(exception* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyException(exception* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyString(std.w* p0);
    /// <summary>
    /// The sbyte pointer returned refers to native memory, so copy the bytes into a managed string
    /// before DestroyString runs on the same p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* StringCStr(std.w* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe exception* ConstructException(exception* p0, exception* p1);
    /// <summary>
    /// Both release calls take the count block of a boost smart pointer. sp_counted_base keeps a
    /// shared count and a weak count, and each release here must balance an earlier increment of
    /// the same kind.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ReleaseSharedCount(boost.detail.sp_counted_base* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ReleaseWeakCount(boost.detail.sp_counted_base* p0);
    /// <summary>
    /// Walks the registered components that match the description at p1. Pass 0 as p0 to start,
    /// then feed each returned record back in; a null result ends the walk. If CountComponents
    /// reports 3 for the same description, the loop yields three records before the null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ComponentRecord* FindNextComponent(int p0, ComponentDescription* p1);
    /// <summary>
    /// Counts with the same ComponentDescription matching that FindNextComponent uses, so the two
    /// agree on what a match is.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CountComponents(ComponentDescription* p0);
    /// <summary>
    /// QuickTime fills the description at p1 for the component in p0. The three trailing ints carry
    /// the name, info and icon handles as plain integers.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetComponentInfo(int p0, ComponentDescription* p1, int p2, int p3, int p4);
    /// <summary>
    /// Reads a sound resource handle (passed as a pointer to a handle), fills the
    /// SoundComponentData at p1, and writes a frame count to p2 and a data offset to p3. The short
    /// result is an OSErr, and only zero means the outputs are valid.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short ParseSndHeader(SndListResource** p0, SoundComponentData* p1, uint* p2, uint* p3);
    /// <summary>
    /// Writes a new handle through the triple pointer at p1. Here, as in every QuickTime call in
    /// this file, Movie, Media, Track and component instance handles are passed as int values.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetMediaInputMap(int p0, sbyte*** p1);
    /// <summary>
    /// Sample numbers are counted from 1. Given media p0 and sample p1, the call writes that
    /// sample's start time to p2 and its duration to p3, both in the media's time scale.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SampleNumToMediaTime(int p0, int p1, int* p2, int* p3);
    /// <summary>
    /// Inverse of SampleNumToMediaTime. With samples 20 units long, time 50 falls in sample 3,
    /// since sample 1 covers 0 to 20, sample 2 covers 20 to 40 and sample 3 covers 40 to 60. The
    /// call writes 3 to p2, 40 to p3 and 20 to p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void MediaTimeToSampleNum(int p0, int p1, int* p2, int* p3, int* p4);
    /// <summary>
    /// Appends sample data from the handle in p1 and writes the media time assigned to the new
    /// sample through p8. The short result is an OSErr that callers test against zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short AddMediaSample(int p0, int p1, int p2, uint p3, int p4, int p5, int p6, short p7, int* p8);
    /// <summary>
    /// The twelve parameters mix inputs with pointers that QuickTime fills with the data size,
    /// sample time, description, description index, sample count and flags.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetMediaSample(int p0, int p1, int p2, int* p3, int p4, int* p5, int* p6, int p7, int* p8, int p9, int* p10, short* p11);
    /// <summary>
    /// Fills up to p3 SampleReference64Record entries at p7 and writes how many it filled through
    /// p6. The array must hold at least p3 records.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetMediaSampleReferences64(int p0, int p1, int* p2, int p3, int* p4, int p5, int* p6, SampleReference64Record* p7);
    /// <summary>
    /// The new track handle arrives through p4; it is a pointer to a handle variable, not to the
    /// handle itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short AddEmptyTrackToMovie(int p0, int p1, int p2, uint p3, TrackType*** p4);
    /// <summary>
    /// Records a reference of type p2 from track p0 to track p1, and writes the 1-based index of
    /// the new reference through p3.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short AddTrackReference(int p0, int p1, uint p2, int* p3);
    /// <summary>
    /// Allocates an empty atom container and stores its handle through p0. The caller owns the
    /// container from then on.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short QTNewAtomContainer(sbyte*** p0);
    /// <summary>
    /// Returns the child atom or 0 when none matches, rather than an error code. The index in p3
    /// starts at 1, and the child's ID is written through p4.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int QTFindChildByIndex(int p0, int p1, int p2, short p3, int* p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short QTGetAtomTypeAndID(int p0, int p1, int* p2, int* p3);
    /// <summary>
    /// The second argument is the time scale to report in. The call returns the time value and also
    /// fills the TimeRecord at p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetTimeBaseTime(int p0, int p1, TimeRecord* p2);
    /// <summary>
    /// Time base getters each return a value and fill a record, while the setters return nothing
    /// and read the record passed in. Because the setters report no status, a bad record goes
    /// unnoticed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetTimeBaseTime(int p0, TimeRecord* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetTimeBaseStartTime(int p0, int p1, TimeRecord* p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetTimeBaseStartTime(int p0, TimeRecord* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetTimeBaseStopTime(int p0, int p1, TimeRecord* p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetTimeBaseStopTime(int p0, TimeRecord* p1);
    /// <summary>
    /// Rescales the TimeRecord in place to scale p1. A record holding 600 at scale 600 becomes 1000
    /// at scale 1000, because both describe one second.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ConvertTimeScale(TimeRecord* p0, int p1);
    /// <summary>
    /// Hands back a new atom container through p1 that holds the standard compression settings. The
    /// caller owns it after a zero result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SCGetSettingsAsAtomContainer(int p0, sbyte*** p1);
    /// <summary>
    /// p5 is a one-byte Boolean that QuickTime sets when the user cancels; test it before reading
    /// any settings.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MovieExportDoUserDialog(int p0, int p1, int p2, int p3, int p4, byte* p5);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MovieExportGetSettingsAsAtomContainer(int p0, sbyte*** p1);
    /// <summary>
    /// Writes the extension as an OSType, which packs four characters big-endian into the uint. For
    /// example, "abcd" becomes 0x61626364.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MovieExportGetFileNameExtension(int p0, uint* p1);
    /// <summary>
    /// p1 receives a Pascal string: the first byte holds the length and the characters follow. The
    /// buffer must therefore hold 256 bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetCompressionName(uint p0, byte* p1);
    /// <summary>
    /// Frees a list produced by GetCodecNameList. Each list must be disposed exactly once, after
    /// its last use.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short DisposeCodecNameList(CodecNameSpecList* p0);
    /// <summary>
    /// Stores a newly allocated list through p0. The short p1 chooses whether every codec is listed
    /// or only those for display.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetCodecNameList(CodecNameSpecList** p0, short p1);
    /// <summary>
    /// Looks up selector p0 and writes the response through p1. Only a zero OSErr makes the
    /// response meaningful.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short Gestalt(uint p0, int* p1);
    /// <summary>
    /// Opens the default component for type p0 and subtype p1, and writes the instance through p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short OpenADefaultComponent(uint p0, uint p1, ComponentInstanceRecord** p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GraphicsImportGetNaturalBounds(int p0, Rect* p1);
    /// <summary>
    /// The layout of the value at p2 depends on the selector in p1. The caller must point it at
    /// storage of the type that selector expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SCSetInfo(int p0, uint p1, void* p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetMovieTime(int p0, TimeRecord* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetMovieTime(int p0, TimeRecord* p1);
    /// <summary>
    /// The wide at p2 is a 64-bit file offset stored as high and low halves. p4 is a one-byte
    /// Boolean that QuickTime sets when the data reference changed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short NewMovieFromStorageOffset(MovieType*** p0, int p1, wide* p2, short p3, byte* p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void GetMovieNaturalBoundsRect(int p0, Rect* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void GetMovieBox(int p0, Rect* p1);
    /// <summary>
    /// Sets the display rectangle of movie p0 from the Rect at p1, which QuickTime reads and does
    /// not keep.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetMovieBox(int p0, Rect* p1);
    /// <summary>
    /// Creates an empty user data list and stores its handle through p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short NewUserData(UserDataRecord*** p0);
    /// <summary>
    /// Copies the item of type p3 into the handle p1. The index in p4 starts at 1, so the first
    /// item of a type is index 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetUserDataItem(int p0, void* p1, int p2, uint p3, int p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ReleaseObject(dralaro.I_Object* p0);
    /// <summary>
    /// GetStreamBuffer takes a std.ck and returns the std.ch pointer that the lock, unlock, sync,
    /// peek, read and put calls expect. Each LockStreamBuffer must be matched by UnlockStreamBuffer
    /// on the same pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void LockStreamBuffer(std.ch* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ch* GetStreamBuffer(std.ck* p0);
    /// <summary>
    /// Mirrors LockStreamBuffer for the std.cj type returned by GetWideStreamBuffer, and is matched
    /// by UnlockWideStreamBuffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void LockWideStreamBuffer(std.cj* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.cj* GetWideStreamBuffer(std.cl* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void UnlockStreamBuffer(std.ch* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void UnlockWideStreamBuffer(std.cj* p0);
    /// <summary>
    /// p0 is caller storage. A byte pointer, a numeric_data_descriptor and a layout describe the
    /// section, and p1 carries a uint alongside them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe dralaro.Imaging.ortho_data_section_n_t* ConstructOrthoDataSection(dralaro.Imaging.ortho_data_section_n_t* p0, uint p1, byte* p2, dralaro.numeric_data_descriptor* p3, dralaro.Imaging.ortho_data_layout_n_t* p4);
    /// <summary>
    /// Chosen when the source is an sbyte pointer, in other words a native byte string. Passing a
    /// std.w pointer selects the copy overload above instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.w* ConstructString(std.w* p0, sbyte* p1);
    /// <summary>
    /// Matched with ConstructLockit on the same storage. Code between the two calls runs under
    /// whatever the Lockit holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyLockit(std._Lockit* p0);
    /// <summary>
    /// Both facet calls take a std.locale.facet pointer. Each increment is owned by whoever called
    /// IncrementFacetRef.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void IncrementFacetRef(std.locale.facet* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void RegisterFacet(std.locale.facet* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe bad_cast* ConstructBadCast(bad_cast* p0, sbyte* p1);
    /// <summary>
    /// Takes the address of a facet pointer, not the pointer itself, and returns a uint category.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetFacetCategory(std.locale.facet** p0);
    /// <summary>
    /// GetLocaleIdIndex returns the uint that is passed here as p1 to fetch the matching facet from
    /// the locale.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.locale.facet* GetLocaleFacet(std.locale* p0, uint p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetLocaleIdIndex(std.locale.id* p0);
    /// <summary>
    /// p0 is caller storage and p1 is an int kind; every ConstructLockit is later followed by
    /// DestroyLockit on p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std._Lockit* ConstructLockit(std._Lockit* p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetWideFacetCategory(std.locale.facet** p0);
    /// <summary>
    /// C# overload resolution picks the AppendString overload by argument type. A std.w pointer
    /// selects this one, an sbyte pointer selects the byte-string overload, and a single sbyte
    /// selects the one-character overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.w* AppendString(std.w* p0, std.w* p1);
    /// <summary>
    /// The count comes before the character. The later overload taking an sbyte pointer then a uint
    /// has the opposite order, so swapping argument types silently calls the other routine.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.w* ConstructString(std.w* p0, uint p1, sbyte p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.w* AppendString(std.w* p0, sbyte* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.w* AppendString(std.w* p0, sbyte p1);
    /// <summary>
    /// The std.bf routines from here on mirror the std.w ones, but use char and char pointers where
    /// those use sbyte.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyWideString(std.bf* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* AppendWideString(std.bf* p0, std.bf* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* ConstructWideString(std.bf* p0, std.bf* p1);
    /// <summary>
    /// Selected by a char pointer; the overload at the end of the group takes only p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* ConstructWideString(std.bf* p0, char* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* ConstructWideString(std.bf* p0, uint p1, char p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* AppendWideString(std.bf* p0, char* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* AppendWideString(std.bf* p0, char p1);
    /// <summary>
    /// Takes the ImagingManager by pointer; no pointer obtained from it should be used once it has
    /// been released.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ReleaseImagingManager(dralaro.Imaging.ImagingManager* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyTemporaryBlockProxy(dralaro.Imaging.CompiledImageOpBase.temporary_block_proxy* p0);
    /// <summary>
    /// Two overloads build an ortho_data_size_n_t into p0 from a uint and a second source: another
    /// ortho_data_size_n_t here, and a dralaro.cz further down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe dralaro.Imaging.ortho_data_size_n_t* ConstructOrthoDataSize(dralaro.Imaging.ortho_data_size_n_t* p0, uint p1, dralaro.Imaging.ortho_data_size_n_t* p2);
    /// <summary>
    /// Chooses an importer for data reference p0 of type p1 and writes the instance through p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetGraphicsImporterForDataRef(int p0, uint p1, ComponentInstanceRecord** p2);
    /// <summary>
    /// Writes the new movie through p0 and a resource ID through p2. p3 and p4 give the data
    /// reference and its type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short NewMovieFromDataRef(MovieType*** p0, short p1, short* p2, int p3, uint p4);
    /// <summary>
    /// Creates storage for data reference p0 and returns both a data handler through p5 and an
    /// empty movie through p6. The caller disposes of both.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short CreateMovieStorage(int p0, uint p1, uint p2, short p3, int p4, ComponentInstanceRecord** p5, MovieType*** p6);
    /// <summary>
    /// Opens existing storage and returns only a data handler through p3, without a movie.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short OpenMovieStorage(int p0, uint p1, int p2, ComponentInstanceRecord** p3);
    /// <summary>
    /// Returns a movie handle directly instead of an OSErr, so errors cannot be told apart from
    /// success using this return value alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe MovieType** FlattenMovieDataToDataRef(int p0, int p1, int p2, uint p3, uint p4, short p5, int p6);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MovieExportFromProceduresToDataRef(int p0, int p1, uint p2);
    /// <summary>
    /// Releases a graphics world made by QTNewGWorld. Pixels locked with LockPixels should be
    /// unlocked first.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DisposeGWorld(int p0);
    /// <summary>
    /// The PixMap handle returned stays owned by the graphics world in p0. It is used by
    /// LockPixels, GetPixBaseAddr, QTGetPixMapHandleRowBytes and UnlockPixels.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe PixMap** GetGWorldPixMap(int p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void UnlockPixels(PixMap** p0);
    /// <summary>
    /// MarshalAs U1 reads the result as one byte, not the four-byte Win32 BOOL that bool returns
    /// default to. The same attribute appears on the other bool returns below.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool InputPrefix(std.ad* p0, bool p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool WideInputPrefix(std.ae* p0, bool p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint GetOrthoDataSectionSize(dralaro.Imaging.ortho_data_section_n_t* p0);
    /// <summary>
    /// MarshalAs U2 reads the result as a 16-bit unsigned value into the C# char.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    public static extern unsafe char ToWideCharType(ushort* p0);
    /// <summary>
    /// FlushStream takes and returns std.ab, which is the same type GetTiedStream returns, so the
    /// two can be chained.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ab* FlushStream(std.ab* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ab* GetTiedStream(std.ck* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsStreamGood(std.ios_base* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StreamSuffix(std.ab* p0);
    /// <summary>
    /// Declared without unsafe because it has no pointer parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool IsUncaughtException();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ac* FlushWideStream(std.ac* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ac* GetTiedWideStream(std.cl* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void WideStreamSuffix(std.ac* p0);
    /// <summary>
    /// There are two StreamWidth overloads, one with an int argument and one without; C# picks
    /// between them by argument count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int StreamWidth(std.ios_base* p0, int p1);
    /// <summary>
    /// The trailing bool is passed with default marshaling, unlike the bool returns that carry
    /// MarshalAs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetStreamState(std.ck* p0, int p1, bool p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SyncStreamBuffer(std.ch* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.w* AppendRepeatedChars(std.w* p0, uint p1, sbyte p2);
    /// <summary>
    /// Takes its int argument by pointer, as IntTypesEqual and ToWideCharType do.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte ToCharType(int* p0);
    /// <summary>
    /// p1 is a short class mask that is tested against the character in p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsCharClass(std.z* p0, short p1, sbyte p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IntTypesEqual(int* p0, int* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int PeekStreamBuffer(std.ch* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint StringLength(std.w* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int StreamWidth(std.ios_base* p0);
    /// <summary>
    /// Two uint arguments follow the std.w; EraseWideString has the same shape for std.bf.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.w* EraseString(std.w* p0, uint p1, uint p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyLocale(std.locale* p0);
    /// <summary>
    /// p1 is storage supplied by the caller; the result should later go to DestroyLocale.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.locale* GetStreamLocale(std.ios_base* p0, std.locale* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint StringMaxSize(std.w* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReadStreamBuffer(std.ch* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ConvertToInt(sbyte* p0);
    /// <summary>
    /// Returns an element pointer into native storage, so it must not be used after the object in
    /// p0 changes or is destroyed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* StringCharAt(std.w* p0, uint p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte StreamFill(std.ck* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int PutStreamChar(std.ch* p0, sbyte p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int StreamFlags(std.ios_base* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetWideStreamState(std.cl* p0, int p1, bool p2);
    /// <summary>
    /// The wide sync, peek, read and put routines return ushort, while their narrow counterparts
    /// return int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort SyncWideStreamBuffer(std.cj* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* AppendRepeatedWideChars(std.bf* p0, uint p1, char p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsWideCharClass(std.aa* p0, short p1, char p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool WideIntTypesEqual(ushort* p0, ushort* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort PeekWideStreamBuffer(std.cj* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint WideStringLength(std.bf* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* EraseWideString(std.bf* p0, uint p1, uint p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint WideStringMaxSize(std.bf* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort ReadWideStreamBuffer(std.cj* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort ToWideIntType(char* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* WideStringCharAt(std.bf* p0, uint p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    public static extern unsafe char WideStreamFill(std.cl* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ushort PutWideStreamChar(std.cj* p0, char p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint WideStringCapacity(std.bf* p0);
    /// <summary>
    /// p1 and p2 are two char pointers bounding the characters to append, with the range taken from
    /// p1 up to p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* AppendWideRange(std.bf* p0, char* p1, char* p2);
    /// <summary>
    /// Both widen routines take a narrow sbyte; this one returns sbyte, while the next returns a
    /// char marshaled as U2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte StreamWiden(std.ck* p0, sbyte p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U2)]
    public static extern unsafe char WideStreamWiden(std.cl* p0, sbyte p1);
    /// <summary>
    /// Pairs with DestroyLockedOrthoData on the same storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe dralaro.Imaging.I_LockedOrthoData* ConstructLockedOrthoData(dralaro.Imaging.I_LockedOrthoData* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroyLockedOrthoData(dralaro.Imaging.I_LockedOrthoData* p0);
    /// <summary>
    /// Takes the manager, the address and a uint size. Blocks come from AllocateImagingBlock on the
    /// same manager.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void FreeImagingBlock(dralaro.Imaging.ImagingManager* p0, void* p1, uint p2);
    /// <summary>
    /// Row stride can exceed width times pixel size. With 32-bit pixels and a stride of 2560, pixel
    /// (10, 2) sits at 2×2560 + 10×4 = 5160 bytes from the base address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int QTGetPixMapHandleRowBytes(PixMap** p0);
    /// <summary>
    /// Results come back through p2 and p3, which must both point at writable uint storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DivideWithRemainderUnsigned(uint p0, uint p1, uint* p2, uint* p3);
    /// <summary>
    /// The address is only valid while LockPixels holds the pixels, and it moves if they are
    /// unlocked and relocated.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* GetPixBaseAddr(PixMap** p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* WideStringCStr(std.bf* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* ConstructWideString(std.bf* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* AllocateImagingBlock(dralaro.Imaging.ImagingManager* p0, uint p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe dralaro.Imaging.ortho_data_size_n_t* ConstructOrthoDataSize(dralaro.Imaging.ortho_data_size_n_t* p0, uint p1, dralaro.cz* p2);
    /// <summary>
    /// SetHandleSize returns no status, so MemError must be called straight after it, before any
    /// other memory call overwrites the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern short MemError();
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetHandleSize(int p0, int p1);
    /// <summary>
    /// Builds a description of the PixMap and stores a new handle through p1. The caller owns that
    /// handle.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short MakeImageDescriptionForPixMap(PixMap** p0, ImageDescription*** p1);
    /// <summary>
    /// Returns a one-byte Boolean; zero means the pixels were purged and the base address must not
    /// be read.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe byte LockPixels(PixMap** p0);
    /// <summary>
    /// Keeps the pixel buffer from being purged, so that LockPixels does not find it gone.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void NoPurgePixels(PixMap** p0);
    /// <summary>
    /// Creates the graphics world through p0 from the pixel format p1 and the bounds at p2. p3 and
    /// p4 are a colour table and a device, and p5 holds flags.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short QTNewGWorld(CGrafPort** p0, uint p1, Rect* p2, ColorTable** p3, GDevice** p4, uint p5);
    /// <summary>
    /// p0 is storage that receives a boost.at. RunImageOp later takes two pointers of that type as
    /// its input and output.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.at* CreateOrthoData(boost.at* p0, boost.am* p1, dralaro.numeric_data_descriptor* p2, dralaro.Imaging.ortho_data_size_n_t* p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SpecialName]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.w* ConstructString(std.w* p0, sbyte* p1, uint p2);
    /// <summary>
    /// p0 is the same boost.am pointer that CreateOrthoData received as p1, and the processing
    /// options are given at p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void RunImageOp(boost.am* p0, dralaro.Imaging.ImageOpProcessingOptions* p1, boost.at* p2, boost.at* p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ThrowIfError(int p0);
    /// <summary>
    /// Two overloads distinguished by argument count: one takes a uint, and the other an int plus a
    /// bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.bg* ConstructHandleHolder(boost.bg* p0, uint p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.bg* ConstructHandleHolder(boost.bg* p0, int p1, bool p2);
    /// <summary>
    /// Three ConstructSharedHandle overloads: one with only storage, and two that also take a
    /// boost.bg or a boost.eb together with a dralaro.dz.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.bi* ConstructSharedHandle(boost.bi* p0, boost.bg* p1, dralaro.dz* p2);
    /// <summary>
    /// The movie holder routines all take and return boost.ea pointers, so they can be chained on
    /// one piece of storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.ea* ConstructMovieHolder(boost.ea* p0, int p1, bool p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.ea* InitMovieHolder(boost.ea* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.ea* AssignMovieHolder(boost.ea* p0, boost.bi* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.bi* ConstructSharedHandle(boost.bi* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.ec* ConstructComponentHolder(boost.ec* p0, int p1, bool p2);
    /// <summary>
    /// Returns a uint length for the sbyte pointer in p0, which must point at a terminated byte
    /// string.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint CStringLength(sbyte* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.ea* ConstructMovieHolderFrom(boost.ea* p0, boost.eb* p1, dralaro.dz* p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.ea* AttachMovieHolder(boost.ea* p0, dralaro.al* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.bi* AttachSharedHandle(boost.bi* p0, dralaro.al* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.bi* ConstructSharedHandle(boost.bi* p0, boost.eb* p1, dralaro.dz* p2);
    /// <summary>
    /// Pairs with ReleaseGuard on the same dralaro.al pointer that AttachMovieHolder and
    /// AttachSharedHandle accept.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsGuardActive(dralaro.al* p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ReleaseGuard(dralaro.al* p0);
    /// <summary>
    /// SGDisposeChannel and SGDisposeOutput undo SGNewChannel and SGNewOutput for the grabber in
    /// p0.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGDisposeChannel(int p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGDisposeOutput(int p0, SGOutputRecord* p1);
    /// <summary>
    /// The channel settings are a user data handle: SGGetChannelSettings writes one through p2, and
    /// this call reads one in p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGSetChannelSettings(int p0, int p1, int p2, int p3);
    /// <summary>
    /// NewUserDataFromHandle and PutUserDataIntoHandle convert between a user data list and a flat
    /// handle, so settings can be saved and restored.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short NewUserDataFromHandle(int p0, UserDataRecord*** p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short PutUserDataIntoHandle(int p0, int p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGGetChannelSettings(int p0, int p1, UserDataRecord*** p2, int p3);
    /// <summary>
    /// The data at p2 depends on the OSType selector in p1. SPBGetDeviceInfo uses the same
    /// convention for reading.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short SPBSetDeviceInfo(int p0, uint p1, void* p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGGetSoundInputDriver(int p0);
    /// <summary>
    /// The grabber must be prepared first. Once recording starts, SGIdle is called repeatedly to
    /// move the capture along until SGStop.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGStartRecord(int p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGPause(int p0, byte p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short SPBGetDeviceInfo(int p0, uint p1, void* p2);
    /// <summary>
    /// Writes six status values through the pointers; each must point at storage of the declared
    /// width.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short SPBGetRecordingStatus(int p0, short* p1, short* p2, uint* p3, uint* p4, uint* p5, uint* p6);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGIdle(int p0);
    /// <summary>
    /// The two byte flags choose whether to prepare for preview, for recording, or both. The call
    /// must complete before SGStartRecord.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGPrepare(int p0, byte p1, byte p2);
    /// <summary>
    /// The wide at p2 caps the output at a 64-bit offset.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGSetOutputMaximumOffset(int p0, SGOutputRecord* p1, wide* p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGSetChannelOutput(int p0, int p1, SGOutputRecord* p2);
    /// <summary>
    /// Builds an output for data reference p1 of type p2 with flags p3, and writes it through p4.
    /// SGSetChannelOutput then binds a channel to it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGNewOutput(int p0, int p1, uint p2, int p3, SGOutputRecord** p4);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.bf* AssignWideString(std.bf* p0, std.bf* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGSetDataRef(int p0, int p1, uint p2, int p3);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGSetChannelUsage(int p0, int p1);
    /// <summary>
    /// SGInitialize must have succeeded on p0 before a channel of type p1 is created; the instance
    /// is written through p2.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGNewChannel(int p0, uint p1, ComponentInstanceRecord** p2);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGInitialize(int p0);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool CompareMovieHolder(boost.ea* p0, boost.ai* p1);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SGStop(int p0);
    /// <summary>
    /// Both add-reference routines take the counted block as a plain int named counted.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void boost_detail_sp_add_ref_copy(int counted);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void boost_detail_sp_add_ref_weak_copy(int counted);
    /// <summary>
    /// The remaining routines name their parameters. self is the native object, and an OSType
    /// selects which property is written through property_value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetVideoProperty(TeldaZo.Multimedia.QuickTime.QT.ExportVideoDataSource* self, int track_id, TeldaZo.Multimedia.QuickTime.QT.OSType property_type, void* property_value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetVideoData(TeldaZo.Multimedia.QuickTime.QT.ExportVideoDataSource* self, MovieExportGetDataParams* @params);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe short GetAudioProperty(TeldaZo.Multimedia.QuickTime.QT.ExportAudioDataSource* self, int track_id, TeldaZo.Multimedia.QuickTime.QT.OSType property_type, void* property_value);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DestroySequenceGrabber(dralaro.QuickTime.SequenceGrabberRefImp* self);
    /// <summary>
    /// SetSequenceGrabberSettings and GetSequenceGrabberSettings move settings through an
    /// IUnmanagedData object supplied by the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SetSequenceGrabberSettings(dralaro.QuickTime.SequenceGrabberRefImp* self, TeldaZo.SyroLix.IUnmanagedData settings_data);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void GetSequenceGrabberSettings(dralaro.QuickTime.SequenceGrabberRefImp* self, TeldaZo.SyroLix.IUnmanagedData settings_data);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe bool PoseSequenceGrabberSettingsDialog(dralaro.QuickTime.SequenceGrabberRefImp* self);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe double GetSequenceGrabberMeterLevel(dralaro.QuickTime.SequenceGrabberRefImp* self);
    /// <summary>
    /// Takes a managed string for file_path next to the settings object. Call it before
    /// SequenceGrabberStopCapture, which reports its result as a bool and takes an LQData for
    /// audio.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SequenceGrabberPrepareCapture(dralaro.QuickTime.SequenceGrabberRefImp* self, string file_path, TeldaZo.SyroLix.IUnmanagedData settings_data);
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe bool SequenceGrabberStopCapture(dralaro.QuickTime.SequenceGrabberRefImp* self, TeldaZo.SyroLix.LQData audio_data);
}
