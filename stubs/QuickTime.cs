// Stand-in for QuickTime for Windows (QTML), which can't be had here. The native records are
// declared for the pointers that the code passes; the calls that the library makes keep the movies,
// tracks, media, handles, atom containers, components and time bases they create in a table, with
// a movie's rate, time base and user data, creation and modification dates, inserted segments,
// references between tracks and an exporter's settings, and answer from it, with QuickTime's error
// codes for a bad handle or argument. Nothing is decoded, encoded, played or stored in a file, so
// a movie's time moves only when its time base is set, media hold no samples, no data handler or
// graphics importer can be opened, and no dialog is shown.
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

internal unsafe partial class Module
{
    // QuickTime's error codes that the stand-in answers with.
    const short noErr = 0, paramErr = -50, invalidDuration = -2014, invalidMovie = -2010, invalidTrack = -2009,
        invalidMedia = -2008, badTrackIndex = -2028, trackIDNotFound = -2029, movieToolboxUninitialized = -2020,
        invalidTime = -2015, invalidSampleDescIndex = -2039, trackNotInMovie = -2030, userDataItemNotFound = -2026,
        invalidHandler = -2013, fnfErr = -43, scTypeNotFoundErr = -8971;
    const int badComponentInstance = -2147450879, badComponentSelector = -2147450878, scUserCancelled = 1;
    // Component types: standard compression ('scdi'), movie import ('eat ') and movie export ('spit').
    const uint StandardCompressionType = 0x73636469, MovieImportType = 0x65617420, MovieExportType = 0x73706974;
    // Data handlers ('dhlr') and graphics importers ('grip'), of which the stand-in has none.
    const uint DataHandlerType = 0x64686C72, GraphicsImporterType = 0x67726970;
    // GetMovieIndTrackType's flags, and the media types that have the visual ('eyes') or audible
    // ('ears') characteristic.
    const int movieTrackMediaType = 1, movieTrackCharacteristic = 2;
    const uint VisualMediaCharacteristic = 0x65796573, AudioMediaCharacteristic = 0x65617273;
    static readonly uint[] s_VisualMediaTypes = { 0x76696465, 0x4D504547, 0x74657874, 0x73707274, 0x666C7368, 0x71643364, 0x736B696E };
    static readonly uint[] s_AudibleMediaTypes = { 0x736F756E, 0x6D757369, 0x4D504547 };

    class QTObject { public int Handle; }
    // A movie, track or media: its creation and modification dates, in seconds since 1904.
    class QTDatedObject : QTObject { public uint Created, Modified; public QTDatedObject() { Created = Modified = QTNow(); } }
    class QTMovieRec : QTDatedObject { public int TimeScale = 600; public int NextTrackID = 1; public int Rate; public QTTimeBaseRec TimeBase; public QTUserDataRec UserData; public System.Collections.Generic.List<QTTrackRec> Tracks = new System.Collections.Generic.List<QTTrackRec>(); }
    // References holds, for each reference type in the order first set, the referenced tracks (null: an empty reference).
    class QTTrackRec : QTDatedObject { public QTMovieRec Movie; public int ID, Width, Height, Offset, Duration; public short Volume; public QTMediaRec Media; public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<uint, System.Collections.Generic.List<QTTrackRec>>> References = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<uint, System.Collections.Generic.List<QTTrackRec>>>(); }
    class QTMediaRec : QTDatedObject { public QTTrackRec Track; public uint Type; public int TimeScale; }
    class QTAtomRec { public int Parent, ID; public uint Type; public byte[] Data; }
    // A handle's bytes; used as an atom container, it holds its atoms (atom n is Atoms[n - 1]).
    class QTHandleRec : QTObject { public byte[] Bytes; public System.Collections.Generic.List<QTAtomRec> Atoms = new System.Collections.Generic.List<QTAtomRec>(); }
    // Settings by atom type; an exporter also keeps a sample description by media type.
    class QTComponentRec : QTObject { public uint Type, SubType; public System.Collections.Generic.Dictionary<uint, byte[]> Settings = new System.Collections.Generic.Dictionary<uint, byte[]>(), SampleDescriptions = new System.Collections.Generic.Dictionary<uint, byte[]>(); }
    // Typed items in the order added; an item's index counts from 1 among those of its type.
    class QTUserDataRec : QTObject { public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<uint, byte[]>> Items = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<uint, byte[]>>(); }
    class QTTimeBaseRec : QTObject { public int Value, Scale; }

    static readonly object s_QTLock = new object();
    static readonly System.Collections.Generic.Dictionary<int, QTObject> s_QTObjects = new System.Collections.Generic.Dictionary<int, QTObject>();
    static int s_QTLastHandle;
    static short s_MoviesError, s_MoviesStickyError;
    static bool s_MoviesEntered;

    static int QTAdd(QTObject obj)
    {
        obj.Handle = ++s_QTLastHandle;
        s_QTObjects.Add(obj.Handle, obj);
        return obj.Handle;
    }

    static short QTSetError(short err)
    {
        s_MoviesError = err;
        if (s_MoviesStickyError == noErr)
            s_MoviesStickyError = err;
        return err;
    }

    // The object behind a handle, or null with the Movie Toolbox error set to err.
    static T QTFind<T>(int handle, short err) where T : QTObject
    {
        QTObject obj;
        T found = s_QTObjects.TryGetValue(handle, out obj) ? obj as T : null;
        QTSetError(found == null ? err : noErr);
        return found;
    }

    static uint QTNow()
    {
        return (uint)(System.DateTime.UtcNow - new System.DateTime(1904, 1, 1)).TotalSeconds;
    }

    // References to a removed track become empty.
    static void QTRemoveTrack(QTTrackRec track)
    {
        if (track.Media != null)
            s_QTObjects.Remove(track.Media.Handle);
        s_QTObjects.Remove(track.Handle);
        track.Movie.Tracks.Remove(track);
        foreach (var other in track.Movie.Tracks)
            foreach (var references in other.References)
                for (int i = 0; i < references.Value.Count; i++)
                    if (references.Value[i] == track)
                        references.Value[i] = null;
    }

    static QTTrackRec QTNewTrack(QTMovieRec movie, int width, int height, short volume)
    {
        var track = new QTTrackRec { Movie = movie, ID = movie.NextTrackID++, Width = width, Height = height, Volume = volume };
        movie.Tracks.Add(track);
        QTAdd(track);
        return track;
    }

    // Lengthens the track by duration (movie time) inserted at start (-1: the end of the track).
    static void QTInsertTime(QTTrackRec track, int start, long duration)
    {
        track.Duration = System.Math.Max(track.Duration, start == -1 ? track.Duration : start) + (int)duration;
        track.Modified = track.Movie.Modified = QTNow();
    }

    // In the movie's time scale: the end of the track that ends last.
    static int QTMovieDuration(QTMovieRec movie)
    {
        int duration = 0;
        foreach (var track in movie.Tracks)
            duration = System.Math.Max(duration, track.Offset + track.Duration);
        return duration;
    }

    public static int FixRatio(short p0, short p1)
    {
        if (p1 == 0)
            return p0 < 0 ? int.MinValue : int.MaxValue;
        return (int)(((long)p0 << 16) / p1);
    }

    public static short InitializeQTML(int p0) { return noErr; }
    public static void TerminateQTML() { }

    public static short EnterMovies() { lock (s_QTLock) { s_MoviesEntered = true; return QTSetError(noErr); } }
    public static void ExitMovies() { lock (s_QTLock) s_MoviesEntered = false; }
    public static short GetMoviesError() { lock (s_QTLock) return s_MoviesError; }
    public static void ClearMoviesStickyError() { lock (s_QTLock) s_MoviesStickyError = noErr; }
    public static short GetMoviesStickyError() { lock (s_QTLock) return s_MoviesStickyError; }

    public static MovieType** NewMovie(int p0)
    {
        lock (s_QTLock)
        {
            if (QTSetError(s_MoviesEntered ? noErr : movieToolboxUninitialized) != noErr)
                return null;
            return (MovieType**)QTAdd(new QTMovieRec());
        }
    }

    public static void DisposeMovie(int p0)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            if (movie == null)
                return;
            while (movie.Tracks.Count > 0)
                QTRemoveTrack(movie.Tracks[0]);
            if (movie.TimeBase != null)
                s_QTObjects.Remove(movie.TimeBase.Handle);
            if (movie.UserData != null)
                s_QTObjects.Remove(movie.UserData.Handle);
            s_QTObjects.Remove(p0);
        }
    }

    public static int GetMovieDuration(int p0)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            return movie == null ? 0 : QTMovieDuration(movie);
        }
    }

    public static int GetMovieTimeScale(int p0)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            return movie == null ? 0 : movie.TimeScale;
        }
    }

    // The tracks' offsets and durations are kept in movie time, so they are converted to the new scale.
    public static void SetMovieTimeScale(int p0, int p1)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            if (movie == null || p1 <= 0)
                return;
            foreach (var track in movie.Tracks)
            {
                track.Offset = (int)((long)track.Offset * p1 / movie.TimeScale);
                track.Duration = (int)((long)track.Duration * p1 / movie.TimeScale);
            }
            movie.TimeScale = p1;
        }
    }

    public static int GetMovieTrackCount(int p0)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            return movie == null ? 0 : movie.Tracks.Count;
        }
    }

    // index counts from 1.
    public static TrackType** GetMovieIndTrack(int p0, int p1)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            if (movie == null)
                return null;
            if (p1 < 1 || p1 > movie.Tracks.Count)
            {
                QTSetError(badTrackIndex);
                return null;
            }
            return (TrackType**)movie.Tracks[p1 - 1].Handle;
        }
    }

    public static TrackType** GetMovieTrack(int p0, int p1)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            var track = movie == null ? null : movie.Tracks.Find(t => t.ID == p1);
            if (movie != null && track == null)
                QTSetError(trackIDNotFound);
            return track == null ? null : (TrackType**)track.Handle;
        }
    }

    public static TrackType** NewMovieTrack(int p0, int p1, int p2, short p3)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            if (movie == null)
                return null;
            return (TrackType**)QTNewTrack(movie, p1, p2, p3).Handle;
        }
    }

    public static void DisposeMovieTrack(int p0)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            if (track != null)
                QTRemoveTrack(track);
        }
    }

    public static int GetTrackID(int p0)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            return track == null ? 0 : track.ID;
        }
    }

    public static MovieType** GetTrackMovie(int p0)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            return track == null ? null : (MovieType**)track.Movie.Handle;
        }
    }

    public static int GetTrackDuration(int p0)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            return track == null ? 0 : track.Duration;
        }
    }

    public static int GetTrackOffset(int p0)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            return track == null ? 0 : track.Offset;
        }
    }

    public static void SetTrackOffset(int p0, int p1)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            if (track != null)
                track.Offset = p1;
        }
    }

    public static MediaType** NewTrackMedia(int p0, uint p1, int p2, int p3, uint p4)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            if (track == null)
                return null;
            if (track.Media != null)
                s_QTObjects.Remove(track.Media.Handle);
            track.Media = new QTMediaRec { Track = track, Type = p1, TimeScale = p2 };
            return (MediaType**)QTAdd(track.Media);
        }
    }

    public static void DisposeTrackMedia(int p0)
    {
        lock (s_QTLock)
        {
            var media = QTFind<QTMediaRec>(p0, invalidMedia);
            if (media == null)
                return;
            media.Track.Media = null;
            s_QTObjects.Remove(p0);
        }
    }

    public static MediaType** GetTrackMedia(int p0)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            return track == null || track.Media == null ? null : (MediaType**)track.Media.Handle;
        }
    }

    public static TrackType** GetMediaTrack(int p0)
    {
        lock (s_QTLock)
        {
            var media = QTFind<QTMediaRec>(p0, invalidMedia);
            return media == null ? null : (TrackType**)media.Track.Handle;
        }
    }

    public static int GetMediaTimeScale(int p0)
    {
        lock (s_QTLock)
        {
            var media = QTFind<QTMediaRec>(p0, invalidMedia);
            return media == null ? 0 : media.TimeScale;
        }
    }

    public static void SetMediaTimeScale(int p0, int p1)
    {
        lock (s_QTLock)
        {
            var media = QTFind<QTMediaRec>(p0, invalidMedia);
            if (media != null)
                media.TimeScale = p1;
        }
    }

    // Inserts mediaDuration units of the track's media at trackStart (movie time; -1 is the end of
    // the track); what follows moves later. rate is 16.16: 1.0 plays the media at its own speed.
    public static short InsertMediaIntoTrack(int p0, int p1, int p2, int p3, int p4)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            if (track == null)
                return s_MoviesError;
            if (track.Media == null || track.Media.TimeScale <= 0)
                return QTSetError(invalidMedia);
            if (p3 < 0)
                return QTSetError(invalidDuration);
            if (p4 <= 0)
                return QTSetError(paramErr);
            QTInsertTime(track, p1, (long)p3 * track.Movie.TimeScale * 65536 / ((long)track.Media.TimeScale * p4));
            return noErr;
        }
    }

    public static sbyte** NewHandle(int p0)
    {
        lock (s_QTLock)
            return p0 < 0 ? null : (sbyte**)QTAdd(new QTHandleRec { Bytes = new byte[p0] });
    }

    public static sbyte** NewHandleClear(int p0)
    {
        return NewHandle(p0);
    }

    // A new handle holding a copy of p2 bytes at p0.
    public static short PtrToHand(void* p0, sbyte*** p1, int p2)
    {
        var bytes = new byte[p2];
        if (p2 > 0)
            Marshal.Copy((System.IntPtr)p0, bytes, 0, p2);
        lock (s_QTLock)
            *p1 = (sbyte**)QTAdd(new QTHandleRec { Bytes = bytes });
        return noErr;
    }

    public static void DisposeHandle(int p0)
    {
        lock (s_QTLock)
            if (QTHandleOf(p0) != null)
                s_QTObjects.Remove(p0);
    }

    static QTHandleRec QTHandleOf(int handle)
    {
        QTObject obj;
        return s_QTObjects.TryGetValue(handle, out obj) ? obj as QTHandleRec : null;
    }

    public static int GetHandleSize(int p0)
    {
        lock (s_QTLock)
        {
            var handle = QTHandleOf(p0);
            return handle == null ? 0 : handle.Bytes.Length;
        }
    }

    // Nothing moves in this heap, so locking a handle changes nothing.
    public static void HLock(int p0) { }
    public static void HUnlock(int p0) { }

    public static short QTDisposeAtomContainer(int p0)
    {
        lock (s_QTLock)
            return s_QTObjects.Remove(QTHandleOf(p0) == null ? 0 : p0) ? noErr : paramErr;
    }

    // Adds an atom under parent (0: the container itself); an id of 0 takes the next free id of its
    // type there.
    public static short QTInsertChild(int p0, int p1, int p2, int p3, short p4, int p5, void* p6, int* p7)
    {
        lock (s_QTLock)
        {
            var container = QTHandleOf(p0);
            if (container == null || p1 < 0 || p1 > container.Atoms.Count || p5 < 0)
                return paramErr;
            var atom = new QTAtomRec { Parent = p1, Type = (uint)p2, ID = p3, Data = new byte[p5] };
            if (atom.ID == 0)
                foreach (var sibling in container.Atoms)
                    if (sibling.Parent == p1 && sibling.Type == atom.Type)
                        atom.ID = System.Math.Max(atom.ID, sibling.ID);
            if (p3 == 0)
                atom.ID++;
            if (p5 > 0)
                Marshal.Copy((System.IntPtr)p6, atom.Data, 0, p5);
            container.Atoms.Add(atom);
            if (p7 != null)
                *p7 = container.Atoms.Count;
            return noErr;
        }
    }

    public static short QTSetAtomData(int p0, int p1, int p2, void* p3)
    {
        lock (s_QTLock)
        {
            var container = QTHandleOf(p0);
            if (container == null || p1 < 1 || p1 > container.Atoms.Count || p2 < 0)
                return paramErr;
            var data = new byte[p2];
            if (p2 > 0)
                Marshal.Copy((System.IntPtr)p3, data, 0, p2);
            container.Atoms[p1 - 1].Data = data;
            return noErr;
        }
    }

    public static TimeBaseRecord* NewTimeBase()
    {
        lock (s_QTLock)
        {
            QTSetError(noErr);
            return (TimeBaseRecord*)QTAdd(new QTTimeBaseRec());
        }
    }

    public static void DisposeTimeBase(int p0)
    {
        lock (s_QTLock)
            if (QTFind<QTTimeBaseRec>(p0, paramErr) != null)
                s_QTObjects.Remove(p0);
    }

    public static void SetTimeBaseValue(int p0, int p1, int p2)
    {
        lock (s_QTLock)
        {
            var timeBase = QTFind<QTTimeBaseRec>(p0, paramErr);
            if (timeBase == null)
                return;
            timeBase.Value = p1;
            timeBase.Scale = p2;
        }
    }

    public static ComponentInstanceRecord* OpenDefaultComponent(uint p0, uint p1)
    {
        lock (s_QTLock)
        {
            if (p0 != StandardCompressionType && p0 != MovieImportType && p0 != MovieExportType)
                return null;
            return (ComponentInstanceRecord*)QTAdd(new QTComponentRec { Type = p0, SubType = p1 });
        }
    }

    public static short CloseComponent(int p0)
    {
        lock (s_QTLock)
        {
            QTObject obj;
            return s_QTObjects.TryGetValue(p0, out obj) && obj is QTComponentRec && s_QTObjects.Remove(p0) ? noErr : paramErr;
        }
    }

    // The component of the type behind an instance, or the error that a call on it gives.
    static int QTFindComponent(int instance, uint type, out QTComponentRec component)
    {
        QTObject obj;
        component = s_QTObjects.TryGetValue(instance, out obj) ? obj as QTComponentRec : null;
        if (component == null)
            return badComponentInstance;
        return component.Type == type ? noErr : badComponentSelector;
    }

    // There is no user here to answer a settings dialog, so each one ends as cancelled.
    public static int SCRequestSequenceSettings(int p0)
    {
        QTComponentRec compressor;
        lock (s_QTLock)
        {
            int err = QTFindComponent(p0, StandardCompressionType, out compressor);
            return err != noErr ? err : scUserCancelled;
        }
    }

    public static int SCRequestImageSettings(int p0)
    {
        return SCRequestSequenceSettings(p0);
    }

    // Copies the setting of type p1 to p2, which must hold as many bytes as were set.
    public static int SCGetInfo(int p0, uint p1, void* p2)
    {
        QTComponentRec compressor;
        lock (s_QTLock)
        {
            int err = QTFindComponent(p0, StandardCompressionType, out compressor);
            byte[] setting;
            if (err != noErr)
                return err;
            if (!compressor.Settings.TryGetValue(p1, out setting))
                return scTypeNotFoundErr;
            if (p2 == null)
                return paramErr;
            Marshal.Copy(setting, 0, (System.IntPtr)p2, setting.Length);
            return noErr;
        }
    }

    // Each atom at the top of the container sets the setting of its type to its data.
    static int QTSetSettings(int instance, uint type, int settings)
    {
        QTComponentRec component;
        lock (s_QTLock)
        {
            int err = QTFindComponent(instance, type, out component);
            var container = QTHandleOf(settings);
            if (err != noErr)
                return err;
            if (container == null)
                return paramErr;
            foreach (var atom in container.Atoms)
                if (atom.Parent == 0)
                    component.Settings[atom.Type] = (byte[])atom.Data.Clone();
            return noErr;
        }
    }

    public static int SCSetSettingsFromAtomContainer(int p0, int p1) { return QTSetSettings(p0, StandardCompressionType, p1); }

    // Playback and timing. StartMovie plays at the preferred rate, 1.0; a movie's time is its time
    // base's, which moves only when it is set.
    public static void StartMovie(int p0) { SetMovieRate(p0, 0x10000); }
    public static void StopMovie(int p0) { SetMovieRate(p0, 0); }

    public static int GetMovieRate(int p0)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            return movie == null ? 0 : movie.Rate;
        }
    }

    public static void SetMovieRate(int p0, int p1)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            if (movie != null)
                movie.Rate = p1;
        }
    }

    // Made on first use, in the movie's time scale, at time 0.
    public static TimeBaseRecord* GetMovieTimeBase(int p0)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            if (movie == null)
                return null;
            if (movie.TimeBase == null)
                QTAdd(movie.TimeBase = new QTTimeBaseRec { Scale = movie.TimeScale });
            return (TimeBaseRecord*)movie.TimeBase.Handle;
        }
    }

    // Played forwards, a movie is done at its end; played backwards, at its start.
    public static byte IsMovieDone(int p0)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            if (movie == null)
                return 1;
            var timeBase = movie.TimeBase;
            long time = timeBase == null ? 0 : timeBase.Scale <= 0 ? timeBase.Value : (long)timeBase.Value * movie.TimeScale / timeBase.Scale;
            return (byte)((movie.Rate < 0 ? time <= 0 : time >= QTMovieDuration(movie)) ? 1 : 0);
        }
    }

    // There are no frames to draw; a movie of 0 stands for all movies.
    public static void MoviesTask(int p0, int p1)
    {
        lock (s_QTLock)
            if (p0 == 0)
                QTSetError(noErr);
            else
                QTFind<QTMovieRec>(p0, invalidMovie);
    }

    public static void SetTrackVolume(int p0, short p1)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            if (track != null)
                track.Volume = p1;
        }
    }

    // Nothing is loaded ahead here, so only the track is checked.
    public static void SetTrackLoadSettings(int p0, int p1, int p2, int p3, int p4)
    {
        lock (s_QTLock)
            QTFind<QTTrackRec>(p0, invalidTrack);
    }

    // Dates.
    static uint QTDate<T>(int handle, short err, bool modified) where T : QTDatedObject
    {
        lock (s_QTLock)
        {
            var obj = QTFind<T>(handle, err);
            return obj == null ? 0 : modified ? obj.Modified : obj.Created;
        }
    }

    public static uint GetMovieCreationTime(int p0) { return QTDate<QTMovieRec>(p0, invalidMovie, false); }
    public static uint GetMovieModificationTime(int p0) { return QTDate<QTMovieRec>(p0, invalidMovie, true); }
    public static uint GetTrackCreationTime(int p0) { return QTDate<QTTrackRec>(p0, invalidTrack, false); }
    public static uint GetTrackModificationTime(int p0) { return QTDate<QTTrackRec>(p0, invalidTrack, true); }
    public static uint GetMediaCreationTime(int p0) { return QTDate<QTMediaRec>(p0, invalidMedia, false); }
    public static uint GetMediaModificationTime(int p0) { return QTDate<QTMediaRec>(p0, invalidMedia, true); }

    // Editing.
    public static short BeginMediaEdits(int p0)
    {
        lock (s_QTLock)
            return QTFind<QTMediaRec>(p0, invalidMedia) == null ? s_MoviesError : noErr;
    }

    public static short EndMediaEdits(int p0)
    {
        lock (s_QTLock)
        {
            var media = QTFind<QTMediaRec>(p0, invalidMedia);
            if (media == null)
                return s_MoviesError;
            media.Modified = QTNow();
            return noErr;
        }
    }

    public static short SetMediaInputMap(int p0, int p1)
    {
        lock (s_QTLock)
        {
            var media = QTFind<QTMediaRec>(p0, invalidMedia);
            if (media == null)
                return s_MoviesError;
            if (QTHandleOf(p1) == null)
                return QTSetError(paramErr);
            media.Modified = QTNow();
            return noErr;
        }
    }

    // A segment of duration units from srcIn must lie within the source, which ends at srcEnd.
    static short QTCheckSegment(int srcIn, int duration, int srcEnd)
    {
        if (duration < 0)
            return QTSetError(invalidDuration);
        return QTSetError(srcIn < 0 || (long)srcIn + duration > srcEnd ? invalidTime : noErr);
    }

    // Inserts duration units of src's movie time into dst at dstIn, in dst's movie time; a
    // destination without media gets one like the source's.
    static void QTInsertSegment(QTTrackRec src, QTTrackRec dst, int duration, int dstIn)
    {
        if (dst.Media == null && src.Media != null)
            QTAdd(dst.Media = new QTMediaRec { Track = dst, Type = src.Media.Type, TimeScale = src.Media.TimeScale });
        QTInsertTime(dst, dstIn, (long)duration * dst.Movie.TimeScale / src.Movie.TimeScale);
    }

    public static short InsertTrackSegment(int p0, int p1, int p2, int p3, int p4)
    {
        lock (s_QTLock)
        {
            var src = QTFind<QTTrackRec>(p0, invalidTrack);
            var dst = src == null ? null : QTFind<QTTrackRec>(p1, invalidTrack);
            if (dst == null || QTCheckSegment(p2, p3, src.Offset + src.Duration) != noErr)
                return s_MoviesError;
            QTInsertSegment(src, dst, p3, p4);
            return noErr;
        }
    }

    // Each source track goes into a destination track of the same media type, or a new one.
    public static short InsertMovieSegment(int p0, int p1, int p2, int p3, int p4)
    {
        lock (s_QTLock)
        {
            var src = QTFind<QTMovieRec>(p0, invalidMovie);
            var dst = src == null ? null : QTFind<QTMovieRec>(p1, invalidMovie);
            if (dst == null || QTCheckSegment(p2, p3, QTMovieDuration(src)) != noErr)
                return s_MoviesError;
            var used = new System.Collections.Generic.List<QTTrackRec>();
            foreach (var srcTrack in src.Tracks.ToArray())
            {
                var dstTrack = dst.Tracks.Find(t => !used.Contains(t) && t.Media != null && srcTrack.Media != null && t.Media.Type == srcTrack.Media.Type)
                    ?? QTNewTrack(dst, srcTrack.Width, srcTrack.Height, srcTrack.Volume);
                used.Add(dstTrack);
                QTInsertSegment(srcTrack, dstTrack, p3, p4);
            }
            return noErr;
        }
    }

    public static short CopyTrackSettings(int p0, int p1)
    {
        lock (s_QTLock)
        {
            var src = QTFind<QTTrackRec>(p0, invalidTrack);
            var dst = src == null ? null : QTFind<QTTrackRec>(p1, invalidTrack);
            if (dst == null)
                return s_MoviesError;
            dst.Volume = src.Volume;
            dst.Modified = QTNow();
            return noErr;
        }
    }

    public static short CopyMovieSettings(int p0, int p1)
    {
        lock (s_QTLock)
        {
            var src = QTFind<QTMovieRec>(p0, invalidMovie);
            var dst = src == null ? null : QTFind<QTMovieRec>(p1, invalidMovie);
            if (dst == null)
                return s_MoviesError;
            QTMovieUserData(dst).Items = QTMovieUserData(src).Items.ConvertAll(i => new System.Collections.Generic.KeyValuePair<uint, byte[]>(i.Key, (byte[])i.Value.Clone()));
            dst.Modified = QTNow();
            return noErr;
        }
    }

    // Samples: nothing here adds a sample to a media, so each has none and no sample description.
    static int QTSampleCount(int media)
    {
        lock (s_QTLock)
            QTFind<QTMediaRec>(media, invalidMedia);
        return 0;
    }

    public static int GetMediaSampleDescriptionCount(int p0) { return QTSampleCount(p0); }
    public static int GetMediaSampleCount(int p0) { return QTSampleCount(p0); }
    public static int GetMediaSyncSampleCount(int p0) { return QTSampleCount(p0); }

    public static void GetMediaSampleDescription(int p0, int p1, int p2)
    {
        lock (s_QTLock)
            if (QTFind<QTMediaRec>(p0, invalidMedia) != null)
                QTSetError(invalidSampleDescIndex);
    }

    // Track references, between tracks of one movie; index counts from 1.
    static System.Collections.Generic.List<QTTrackRec> QTReferences(QTTrackRec track, uint type)
    {
        return track.References.Find(r => r.Key == type).Value;
    }

    // Sets the reference at index, or adds one just past the last; refTrack 0 empties it.
    public static short SetTrackReference(int p0, int p1, uint p2, int p3)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            var target = track == null || p1 == 0 ? null : QTFind<QTTrackRec>(p1, invalidTrack);
            if (track == null || (p1 != 0 && target == null))
                return s_MoviesError;
            if (target != null && target.Movie != track.Movie)
                return QTSetError(paramErr);
            var references = QTReferences(track, p2);
            if (p3 < 1 || p3 > (references == null ? 0 : references.Count) + 1)
                return QTSetError(badTrackIndex);
            if (references == null)
                track.References.Add(new System.Collections.Generic.KeyValuePair<uint, System.Collections.Generic.List<QTTrackRec>>(p2, references = new System.Collections.Generic.List<QTTrackRec>()));
            if (p3 > references.Count)
                references.Add(target);
            else
                references[p3 - 1] = target;
            track.Modified = QTNow();
            return noErr;
        }
    }

    // The referenced track, or null for an empty reference or a bad index.
    public static TrackType** GetTrackReference(int p0, uint p1, int p2)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            var references = track == null ? null : QTReferences(track, p1);
            if (track == null)
                return null;
            if (references == null || p2 < 1 || p2 > references.Count)
            {
                QTSetError(badTrackIndex);
                return null;
            }
            return references[p2 - 1] == null ? null : (TrackType**)references[p2 - 1].Handle;
        }
    }

    // The references after index move down one.
    public static short DeleteTrackReference(int p0, uint p1, int p2)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            var references = track == null ? null : QTReferences(track, p1);
            if (track == null)
                return s_MoviesError;
            if (references == null || p2 < 1 || p2 > references.Count)
                return QTSetError(badTrackIndex);
            references.RemoveAt(p2 - 1);
            if (references.Count == 0)
                track.References.RemoveAll(r => r.Key == p1);
            track.Modified = QTNow();
            return noErr;
        }
    }

    // The type after type in the list (0: the first); 0 after the last or for a type not there.
    static uint QTNextType(System.Collections.Generic.List<uint> types, uint type)
    {
        int index = type == 0 ? -1 : types.IndexOf(type);
        if (type != 0 && index < 0)
            return 0;
        return index + 1 < types.Count ? types[index + 1] : 0;
    }

    // In the order the types were first set.
    public static uint GetNextTrackReferenceType(int p0, uint p1)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            if (track == null)
                return 0;
            return QTNextType(track.References.ConvertAll(r => r.Key), p1);
        }
    }

    public static int GetTrackReferenceCount(int p0, uint p1)
    {
        lock (s_QTLock)
        {
            var track = QTFind<QTTrackRec>(p0, invalidTrack);
            var references = track == null ? null : QTReferences(track, p1);
            return references == null ? 0 : references.Count;
        }
    }

    // The index-th track (from 1) whose media is of the type, or has the characteristic, asked for.
    public static TrackType** GetMovieIndTrackType(int p0, int p1, uint p2, int p3)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            if (movie == null)
                return null;
            int found = 0;
            foreach (var track in movie.Tracks)
            {
                uint type = track.Media == null ? 0 : track.Media.Type;
                bool matches = (p3 & movieTrackMediaType) != 0 ? track.Media != null && type == p2
                    : (p3 & movieTrackCharacteristic) != 0 && System.Array.IndexOf(p2 == VisualMediaCharacteristic ? s_VisualMediaTypes : p2 == AudioMediaCharacteristic ? s_AudibleMediaTypes : new uint[0], type) >= 0;
                if (matches && ++found == p1)
                    return (TrackType**)track.Handle;
            }
            QTSetError(badTrackIndex);
            return null;
        }
    }

    // User data. A movie's is made on first use, and again after it is disposed.
    static QTUserDataRec QTMovieUserData(QTMovieRec movie)
    {
        if (movie.UserData == null || !s_QTObjects.ContainsKey(movie.UserData.Handle))
            QTAdd(movie.UserData = new QTUserDataRec());
        return movie.UserData;
    }

    public static UserDataRecord** GetMovieUserData(int p0)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            return movie == null ? null : (UserDataRecord**)QTMovieUserData(movie).Handle;
        }
    }

    public static short DisposeUserData(int p0)
    {
        lock (s_QTLock)
        {
            if (QTFind<QTUserDataRec>(p0, paramErr) == null)
                return paramErr;
            s_QTObjects.Remove(p0);
            return noErr;
        }
    }

    // The position in Items of the index-th item of the type, or -1.
    static int QTUserDataItem(QTUserDataRec userData, uint type, int index)
    {
        for (int i = 0; i < userData.Items.Count; i++)
            if (userData.Items[i].Key == type && --index == 0)
                return i;
        return -1;
    }

    // Copies the item's bytes into the caller's handle.
    public static short GetUserData(int p0, int p1, uint p2, int p3)
    {
        lock (s_QTLock)
        {
            var userData = QTFind<QTUserDataRec>(p0, paramErr);
            var data = QTHandleOf(p1);
            if (userData == null || data == null)
                return QTSetError(paramErr);
            int item = QTUserDataItem(userData, p2, p3);
            if (item < 0)
                return QTSetError(userDataItemNotFound);
            data.Bytes = (byte[])userData.Items[item].Value.Clone();
            return noErr;
        }
    }

    // A text item's bytes are its text; there is one text an item, whatever the region.
    public static short GetUserDataText(int p0, int p1, uint p2, int p3, short p4) { return GetUserData(p0, p1, p2, p3); }

    public static short AddUserData(int p0, int p1, uint p2)
    {
        lock (s_QTLock)
        {
            var userData = QTFind<QTUserDataRec>(p0, paramErr);
            var data = QTHandleOf(p1);
            if (userData == null || data == null)
                return QTSetError(paramErr);
            userData.Items.Add(new System.Collections.Generic.KeyValuePair<uint, byte[]>(p2, (byte[])data.Bytes.Clone()));
            return noErr;
        }
    }

    public static short RemoveUserData(int p0, uint p1, int p2)
    {
        lock (s_QTLock)
        {
            var userData = QTFind<QTUserDataRec>(p0, paramErr);
            if (userData == null)
                return paramErr;
            int item = QTUserDataItem(userData, p1, p2);
            if (item < 0)
                return QTSetError(userDataItemNotFound);
            userData.Items.RemoveAt(item);
            return noErr;
        }
    }

    public static short CountUserDataType(int p0, uint p1)
    {
        lock (s_QTLock)
        {
            var userData = QTFind<QTUserDataRec>(p0, paramErr);
            return (short)(userData == null ? 0 : userData.Items.FindAll(i => i.Key == p1).Count);
        }
    }

    // In the order the types were first added.
    public static int GetNextUserDataType(int p0, uint p1)
    {
        lock (s_QTLock)
        {
            var userData = QTFind<QTUserDataRec>(p0, paramErr);
            return userData == null ? 0 : (int)QTNextType(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(userData.Items.ConvertAll(i => i.Key))), p1);
        }
    }

    // No graphics importer can be opened here, so the instance is never one.
    public static int GraphicsImportGetMetaData(int p0, int p1)
    {
        QTComponentRec importer;
        lock (s_QTLock)
            return QTFindComponent(p0, GraphicsImporterType, out importer);
    }

    // Storage. No data handler can be opened here and no file is kept, so a data handler is never
    // valid and no storage is found.
    public static short UpdateMovieInStorage(int p0, int p1)
    {
        QTComponentRec handler;
        lock (s_QTLock)
        {
            if (QTFind<QTMovieRec>(p0, invalidMovie) == null)
                return s_MoviesError;
            return QTSetError(QTFindComponent(p1, DataHandlerType, out handler) == noErr ? noErr : invalidHandler);
        }
    }

    public static short CloseMovieStorage(int p0)
    {
        QTComponentRec handler;
        lock (s_QTLock)
            return QTSetError(QTFindComponent(p0, DataHandlerType, out handler) == noErr ? noErr : invalidHandler);
    }

    public static short DeleteMovieStorage(int p0, uint p1)
    {
        lock (s_QTLock)
            return QTSetError(QTHandleOf(p0) == null ? paramErr : fnfErr);
    }

    // Opens another instance of the component that an open instance is of; else a null instance.
    public static ComponentInstanceRecord* OpenComponent(int p0)
    {
        lock (s_QTLock)
        {
            QTObject obj;
            var component = s_QTObjects.TryGetValue(p0, out obj) ? obj as QTComponentRec : null;
            return component == null ? null : (ComponentInstanceRecord*)QTAdd(new QTComponentRec { Type = component.Type, SubType = component.SubType });
        }
    }

    // Movie export: the exporter checks what it is given and keeps its settings and sample
    // descriptions; it encodes nothing, so the handle is left as it was.
    public static int MovieExportToHandle(int p0, int p1, int p2, int p3, int p4, int p5)
    {
        QTComponentRec exporter;
        lock (s_QTLock)
        {
            int err = QTFindComponent(p0, MovieExportType, out exporter);
            if (err != noErr)
                return err;
            if (QTHandleOf(p1) == null)
                return paramErr;
            var movie = QTFind<QTMovieRec>(p2, invalidMovie);
            var track = movie == null || p3 == 0 ? null : QTFind<QTTrackRec>(p3, invalidTrack);
            if (movie == null || (p3 != 0 && track == null))
                return s_MoviesError;
            if (track != null && track.Movie != movie)
                return trackNotInMovie;
            return QTCheckSegment(p4, p5, QTMovieDuration(movie));
        }
    }

    public static int MovieExportSetSampleDescription(int p0, int p1, uint p2)
    {
        QTComponentRec exporter;
        lock (s_QTLock)
        {
            int err = QTFindComponent(p0, MovieExportType, out exporter);
            var description = QTHandleOf(p1);
            if (err != noErr)
                return err;
            if (description == null)
                return paramErr;
            exporter.SampleDescriptions[p2] = (byte[])description.Bytes.Clone();
            return noErr;
        }
    }

    public static int MovieExportSetSettingsFromAtomContainer(int p0, int p1) { return QTSetSettings(p0, MovieExportType, p1); }

    // The procs are the caller's; nothing was made for them here, so there is nothing to free.
    public static int MovieExportDisposeGetDataAndPropertiesProcs(int ci, void* getPropertyProc, void* getDataProc, int refCon)
    {
        QTComponentRec exporter;
        lock (s_QTLock)
            return QTFindComponent(ci, MovieExportType, out exporter);
    }
}
