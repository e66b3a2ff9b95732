// Stand-in for QuickTime for Windows (QTML), which can't be had here. The native records are
// declared for the pointers that the code passes; the calls that the jobs reach keep the movies,
// tracks, media, handles, atom containers, components and time bases they create in a table and
// answer from it, with QuickTime's error codes for a bad handle or argument. Nothing is decoded,
// encoded or played, and no dialog is shown.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

public struct CGrafPort { }
public struct CodecNameSpecList { }
public struct ColorTable { }
public struct ComponentDescription { }
public struct ComponentInstanceRecord { }
public struct ComponentRecord { }
public struct GDevice { }
public struct ImageDescription { }
public struct MediaType { }
public struct MovieExportGetDataParams { }
public struct MovieType { }
public struct PixMap { }
public struct Rect { }
public struct SampleDescription { }
public struct SampleReference64Record { }
public struct SGOutputRecord { }
public struct SndListResource { }
public struct SoundComponentData { }
public struct SoundDescription { }
public struct TimeBaseRecord { }
public struct TimeRecord { }
public struct TrackType { }
public struct UserDataRecord { }
public struct wide { }
