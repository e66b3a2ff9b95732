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

internal unsafe partial class Module
{
    // QuickTime's error codes that the stand-in answers with.
    const short noErr = 0, paramErr = -50, invalidDuration = -2014, invalidMovie = -2010, invalidTrack = -2009,
        invalidMedia = -2008, badTrackIndex = -2028, trackIDNotFound = -2029, movieToolboxUninitialized = -2020,
        scTypeNotFoundErr = -8971;
    const int badComponentInstance = -2147450879, badComponentSelector = -2147450878, scUserCancelled = 1;
    // Component types: standard compression ('scdi'), movie import ('eat ') and movie export ('spit').
    const uint StandardCompressionType = 0x73636469, MovieImportType = 0x65617420, MovieExportType = 0x73706974;

    class QTObject { public int Handle; }
    class QTMovieRec : QTObject { public int TimeScale = 600; public int NextTrackID = 1; public System.Collections.Generic.List<QTTrackRec> Tracks = new System.Collections.Generic.List<QTTrackRec>(); }
    class QTTrackRec : QTObject { public QTMovieRec Movie; public int ID, Width, Height, Offset, Duration; public short Volume; public QTMediaRec Media; }
    class QTMediaRec : QTObject { public QTTrackRec Track; public uint Type; public int TimeScale; }
    class QTAtomRec { public int Parent, ID; public uint Type; public byte[] Data; }
    // A handle's bytes; used as an atom container, it holds its atoms (atom n is Atoms[n - 1]).
    class QTHandleRec : QTObject { public byte[] Bytes; public System.Collections.Generic.List<QTAtomRec> Atoms = new System.Collections.Generic.List<QTAtomRec>(); }
    class QTComponentRec : QTObject { public uint Type, SubType; public System.Collections.Generic.Dictionary<uint, byte[]> Settings = new System.Collections.Generic.Dictionary<uint, byte[]>(); }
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

    static void QTRemoveTrack(QTTrackRec track)
    {
        if (track.Media != null)
            s_QTObjects.Remove(track.Media.Handle);
        s_QTObjects.Remove(track.Handle);
        track.Movie.Tracks.Remove(track);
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
            s_QTObjects.Remove(p0);
        }
    }

    // In the movie's time scale: the end of the track that ends last.
    public static int GetMovieDuration(int p0)
    {
        lock (s_QTLock)
        {
            var movie = QTFind<QTMovieRec>(p0, invalidMovie);
            int duration = 0;
            if (movie != null)
                foreach (var track in movie.Tracks)
                    duration = System.Math.Max(duration, track.Offset + track.Duration);
            return duration;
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
            var track = new QTTrackRec { Movie = movie, ID = movie.NextTrackID++, Width = p1, Height = p2, Volume = p3 };
            movie.Tracks.Add(track);
            return (TrackType**)QTAdd(track);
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
            long inserted = (long)p3 * track.Movie.TimeScale * 65536 / ((long)track.Media.TimeScale * p4);
            int start = p1 == -1 ? track.Duration : p1;
            track.Duration = System.Math.Max(track.Duration, start) + (int)inserted;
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

    // The standard compression component behind an instance, or the error that a call on it gives.
    static int QTFindCompressor(int instance, out QTComponentRec compressor)
    {
        QTObject obj;
        compressor = s_QTObjects.TryGetValue(instance, out obj) ? obj as QTComponentRec : null;
        if (compressor == null)
            return badComponentInstance;
        return compressor.Type == StandardCompressionType ? noErr : badComponentSelector;
    }

    // There is no user here to answer a settings dialog, so each one ends as cancelled.
    public static int SCRequestSequenceSettings(int p0)
    {
        QTComponentRec compressor;
        lock (s_QTLock)
        {
            int err = QTFindCompressor(p0, out compressor);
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
            int err = QTFindCompressor(p0, out compressor);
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
    public static int SCSetSettingsFromAtomContainer(int p0, int p1)
    {
        QTComponentRec compressor;
        lock (s_QTLock)
        {
            int err = QTFindCompressor(p0, out compressor);
            var container = QTHandleOf(p1);
            if (err != noErr)
                return err;
            if (container == null)
                return paramErr;
            foreach (var atom in container.Atoms)
                if (atom.Parent == 0)
                    compressor.Settings[atom.Type] = (byte[])atom.Data.Clone();
            return noErr;
        }
    }
}
