/*
 * Drives the QT interop class. It covers Fixed, UnsignedFixed and TimeValue arithmetic, the
 * conversion of error codes into QuickTimeException, and a movie toolbox of movies, tracks, media,
 * handles, time bases, atom containers, user data and components. State is process-wide: QTML is
 * initialized once, EnterMovies must precede movie calls, and GetMoviesError reports the result of
 * the last toolbox call. Calls on disposed or foreign handles return error codes or Null, and each
 * test disposes what it made so later tests start clean.
 */
using System;
using TeldaZo.Multimedia.QuickTime;
using Xunit;

// The QuickTime session and the stand-ins behind the library are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class QuickTimeTests
{
    /// <summary>
    /// Runs once before the first test; if initialization fails, the class cannot be set up and
    /// every test fails.
    /// </summary>
    static QuickTimeTests()
    {
        Assert.Equal(QT.OSErr.noErr, QT.InitializeQTML(0));
    }

    [Fact]
    public void FixedConvertsBothWays()
    {
        // Integer part -1 and fraction 0x8000 combine as -65536 + 32768 = -32768 raw, which is
        // -0.5.
        var half = new QT.Fixed(-1, 0x8000);
        Assert.Equal(-32768, half.ToQT());
        Assert.Equal(-0.5, (double)half);
        Assert.Equal(-1, half.Integer);
        Assert.Equal(0x8000, half.Fraction);
        // 98304 is 0x18000 raw: 1 plus half.
        Assert.Equal(1.5, (double)QT.Fixed.FromQT(98304));
        // This constructor takes the raw 16.16 value, while the short conversions below scale
        // whole numbers.
        Assert.Equal(65536, new QT.Fixed(65536).Value);
        Assert.Equal(3.0, (double)((QT.Fixed)(short)1 + (QT.Fixed)(short)2));
        // -1 plus FixRatio(3, 2) = 1.5 gives 0.5.
        Assert.Equal(0.5, (double)-(QT.Fixed)(short)1 + (double)QT.FixRatio(3, 2));
        Assert.True(half < (QT.Fixed)(short)0);
        Assert.Equal(0.25, (double)QT.FixRatio(1, 4));
    }

    [Fact]
    public void UnsignedFixedAndTimeValueArithmetic()
    {
        // 0x00028000 raw is 2 plus 0x8000/0x10000 = 2.5.
        Assert.Equal(2.5, (double)QT.UnsignedFixed.FromQT(0x00028000));
        // Unsigned subtraction wraps: 1 - 2 leaves raw 0xFFFF0000, i.e. 65535.0.
        Assert.Equal(65535.0, (double)((QT.UnsignedFixed)(ushort)1 - (QT.UnsignedFixed)(ushort)2));
        // This constructor takes whole units: 7 becomes 7 << 16 raw.
        Assert.Equal(7u << 16, new QT.UnsignedFixed(7).ToQT());

        var seven = new QT.TimeValue(7);
        // Division truncates toward zero: 7/2 = 3 and -7/2 = -3.
        Assert.Equal(3, (int)(seven / 2));
        Assert.Equal(-3, (int)(-seven / 2));
        Assert.Equal(14, (int)(2 * seven));
        Assert.Equal(4, (int)(seven - new QT.TimeValue(3)));
        Assert.True(seven > new QT.TimeValue(3));
        Assert.Equal(0x100, QT.kFullVolume);
    }

    [Fact]
    public void ErrorsThrowWithTheCallAndTheCode()
    {
        // noErr throws nothing for either the OSErr or the ComponentResult overload.
        QT.ThrowExceptionIfError(QT.OSErr.noErr);
        QT.ThrowExceptionIfError(QT.ComponentResult.noErr);

        // The code travels with the exception as ErrorNumber and appears in the message.
        var e = Assert.Throws<QT.QuickTimeException>(() => QT.ThrowExceptionIfError(QT.OSErr.invalidMovie));
        Assert.Equal(-2010, e.get_ErrorNumber());
        Assert.Contains("-2010", e.Message);

        // The call name is passed as an ANSI C string and freed once the throw has been captured;
        // the message carries both the name and the -128 code.
        var name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("NewMovie");
        var named = Assert.Throws<QT.QuickTimeException>(() => QT.ThrowExceptionIfError((sbyte*)name, QT.OSErr.userCanceledErr));
        System.Runtime.InteropServices.Marshal.FreeHGlobal(name);
        Assert.Contains("NewMovie", named.Message);
        Assert.Contains("-128", named.Message);

        var component = Assert.Throws<QT.QuickTimeException>(() => QT.ThrowExceptionIfError(QT.ComponentResult.badComponentInstance));
        Assert.Equal((int)QT.ComponentResult.badComponentInstance, component.get_ErrorNumber());
        var inner = new InvalidOperationException();
        Assert.Same(inner, new QT.QuickTimeException("CloseComponent", QT.OSErr.paramErr, inner).InnerException);
    }

    [Fact]
    public void MovieReadsBackWhatWasPutIn()
    {
        // Movie calls need an EnterMovies session; see the uninitialized case further down.
        Assert.Equal(QT.OSErr.noErr, QT.EnterMovies());
        var movie = QT.NewMovie(QT.NewMovieFlags.newMovieActive);
        QT.SetMovieTimeScale(movie, (QT.TimeScale)600);
        var track = QT.NewMovieTrack(movie, (QT.Fixed)(short)320, (QT.Fixed)(short)240, QT.kFullVolume);
        var media = QT.NewTrackMedia(track, QT.MediaType.VideoMediaType, (QT.TimeScale)30, QT.Handle.Null, QT.DataHandlerType.None);
        Assert.Equal(QT.OSErr.noErr, QT.InsertMediaIntoTrack(track, new QT.TimeValue(-1), new QT.TimeValue(0), new QT.TimeValue(90), (QT.Fixed)(short)1));

        // 90 media units at 30 a second last 3 s, which at the movie's scale of 600 is 1800.
        Assert.Equal(1800, (int)QT.GetMovieDuration(movie));
        Assert.Equal(600u, (uint)QT.GetMovieTimeScale(movie));
        Assert.Equal(30u, (uint)QT.GetMediaTimeScale(media));
        Assert.Equal(1, QT.GetMovieTrackCount(movie));
        Assert.Equal(track, QT.GetMovieIndTrack(movie, 1));
        Assert.Equal(track, QT.GetMovieTrack(movie, QT.GetTrackID(track)));
        Assert.Equal(media, QT.GetTrackMedia(track));
        Assert.Equal(track, QT.GetMediaTrack(media));
        Assert.Equal(movie, QT.GetTrackMovie(track));
        Assert.Equal(QT.OSErr.noErr, QT.GetMoviesError());

        var handle = QT.NewHandle(16);
        Assert.Equal(16u, QT.GetHandleSize(handle));
        QT.DisposeHandle(handle);
        // A disposed handle reports size 0 instead of failing.
        Assert.Equal(0u, QT.GetHandleSize(handle));

        var timeBase = QT.NewTimeBase();
        Assert.NotEqual(QT.TimeBase.Null, timeBase);
        QT.SetTimeBaseValue(timeBase, new QT.TimeValue(300), (QT.TimeScale)600);
        Assert.Equal(QT.OSErr.noErr, QT.GetMoviesError());
        QT.DisposeTimeBase(timeBase);
        // Using the time base after DisposeTimeBase is rejected, and the call records paramErr in
        // GetMoviesError.
        QT.SetTimeBaseValue(timeBase, new QT.TimeValue(300), (QT.TimeScale)600);
        Assert.Equal(QT.OSErr.paramErr, QT.GetMoviesError());
        QT.DisposeMovie(movie);
    }

    [Fact]
    public void BadHandlesComeBackAsQuickTimeErrors()
    {
        QT.EnterMovies();
        var movie = QT.NewMovie(QT.NewMovieFlags.newMovieDefault);
        var track = QT.NewMovieTrack(movie, default(QT.Fixed), default(QT.Fixed), QT.kNoVolume);
        // The track outlives its movie's handle, so both are now invalid to use.
        QT.DisposeMovie(movie);

        // A call on the disposed movie returns 0 and records invalidMovie (-2010), which
        // ThrowExceptionIfError turns into an exception.
        Assert.Equal(0, (int)QT.GetMovieDuration(movie));
        var e = Assert.Throws<QT.QuickTimeException>(() => QT.ThrowExceptionIfError(QT.GetMoviesError()));
        Assert.Contains("-2010", e.Message);
        QT.GetTrackDuration(track);
        Assert.Equal(QT.OSErr.invalidTrack, QT.GetMoviesError());
        Assert.Equal(QT.OSErr.invalidTrack, QT.InsertMediaIntoTrack(track, new QT.TimeValue(0), new QT.TimeValue(0), new QT.TimeValue(1), (QT.Fixed)(short)1));
        // A number that no call returned is refused with paramErr.
        Assert.Equal(QT.OSErr.paramErr, QT.QTDisposeAtomContainer((QT.QTAtomContainer)12345));

        // After ExitMovies, NewMovie gives Null and records movieToolboxUninitialized; EnterMovies
        // is called again so the tests that follow, which run one at a time, still have a session.
        QT.ExitMovies();
        Assert.Equal(QT.Movie.Null, QT.NewMovie(QT.NewMovieFlags.newMovieDefault));
        Assert.Equal(QT.OSErr.movieToolboxUninitialized, QT.GetMoviesError());
        QT.EnterMovies();
    }

    [Fact]
    public void CompressionSettingsDialogsCancelAndSettingsReadBack()
    {
        var ci = QT.OpenDefaultComponent(QT.StandardCompressionType, QT.StandardCompressionSubType);
        Assert.NotEqual(QT.ComponentInstance.Null, ci);
        // The sequence dialog reports -128, the same userCanceledErr code seen with NewMovie
        // above.
        Assert.Equal((QT.ComponentResult)(-128), QT.SCRequestSequenceSettings(ci));
        // The image dialog passes QuickTime's own cancel result (scUserCancelled) through.
        Assert.Equal((QT.ComponentResult)1, QT.SCRequestImageSettings(ci));

        // A fresh empty handle serves as the atom container.
        var container = (QT.QTAtomContainer)(int)QT.NewHandle(0);
        var spatial = new QT.SCSpatialSettings { codecType = QT.CodecType.kJPEGCodecType, depth = 24, spatialQuality = (uint)QT.CodecQ.codecHighQuality };
        // The spatial settings go in at the container root with ID 1 and index 1.
        Assert.Equal(QT.OSErr.noErr, QT.QTInsertChild(container, QT.QTAtom.kParentAtomIsContainer, (QT.QTAtomType)QT.SCInfoType.scSpatialSettingsType, (QT.QTAtomID)1, 1, spatial));
        Assert.Equal(QT.ComponentResult.noErr, QT.SCSetSettingsFromAtomContainer(ci, container));
        // Disposing the container right after shows the component kept its own copy, which the
        // read-back below matches.
        Assert.Equal(QT.OSErr.noErr, QT.QTDisposeAtomContainer(container));

        var back = new QT.SCSpatialSettings();
        Assert.Equal(QT.ComponentResult.noErr, QT.SCGetInfo_Unsafe(ci, QT.SCInfoType.scSpatialSettingsType, (IntPtr)(&back)));
        Assert.Equal(spatial, back);
        var temporal = new QT.SCTemporalSettings();
        // No temporal settings were given, so the lookup fails with scTypeNotFoundErr passed back
        // as a ComponentResult.
        Assert.Equal((QT.ComponentResult)(int)QT.OSErr.scTypeNotFoundErr, QT.SCGetInfo_Unsafe(ci, QT.SCInfoType.scTemporalSettingsType, (IntPtr)(&temporal)));

        Assert.Equal(QT.OSErr.noErr, QT.CloseComponent(ci));
        // Once closed, the instance is rejected with badComponentInstance.
        Assert.Equal(QT.ComponentResult.badComponentInstance, QT.SCRequestSequenceSettings(ci));
    }

    [Fact]
    public void AtomsTakeByteArraysOrNoData()
    {
        var container = (QT.QTAtomContainer)(int)QT.NewHandle(0);
        var parent = QT.QTAtom.Null;
        var child = QT.QTAtom.Null;
        // The ref overload returns the new atom, which becomes the parent of a child inserted with
        // null data; that child's data is set afterwards.
        Assert.Equal(QT.OSErr.noErr, QT.QTInsertChild(container, QT.QTAtom.kParentAtomIsContainer, (QT.QTAtomType)7, (QT.QTAtomID)1, 1, new byte[] { 1 }, ref parent));
        Assert.Equal(QT.OSErr.noErr, QT.QTInsertChild(container, parent, (QT.QTAtomType)7, (QT.QTAtomID)1, 1, null, ref child));
        Assert.NotEqual(QT.QTAtom.Null, child);
        int value = 5;
        Assert.Equal(QT.OSErr.noErr, QT.QTSetAtomData(container, child, sizeof(int), &value));
        Assert.Equal(QT.OSErr.noErr, QT.QTDisposeAtomContainer(container));
    }

    [Fact]
    public void DataReferenceHoldsACopyOfTheDataUntilTheLastHolderIsDisposed()
    {
        var data = new TeldaZo.SyroLix.LQData(new byte[] { 1, 2, 3 }, TeldaZo.SyroLix.LQData.OwnerStyle.Reference);
        var named = QTDataReference.FromHandle(data, "clip.wav");
        // The native struct is copied out so its handles can still be checked after Dispose frees
        // it.
        var imp = *named.get_Imp();
        Assert.Equal(3u, QT.GetHandleSize((QT.Handle)imp.m_Data));
        // The named reference takes 4 bytes plus one byte and the 8 characters of the name; the
        // unnamed one below takes 4.
        Assert.Equal(4u + 1 + 8, QT.GetHandleSize((QT.Handle)imp.m_DataRef));
        named.Dispose();
        // Disposing the only holder disposes the data handle.
        Assert.Equal(0u, QT.GetHandleSize((QT.Handle)imp.m_Data));

        var plain = QTDataReference.FromHandle(data);
        // The clone shares the native data and compares equal with ==; the handles live until the
        // last holder is disposed, and the repeated Dispose frees nothing more.
        var clone = (QTDataReference)plain.Clone();
        Assert.True(clone == plain);
        imp = *plain.get_Imp();
        Assert.Equal(4u, QT.GetHandleSize((QT.Handle)imp.m_DataRef));
        plain.Dispose();
        Assert.Equal(3u, QT.GetHandleSize((QT.Handle)imp.m_Data));
        clone.Dispose();
        clone.Dispose();
        Assert.Equal(0u, QT.GetHandleSize((QT.Handle)imp.m_Data));
        Assert.Equal(0u, QT.GetHandleSize((QT.Handle)imp.m_DataRef));
        // The LQData belongs to the test; the references kept their own copy of its bytes.
        data.Dispose();
    }

    // A movie with one track per media type, each 90 units of its 30-a-second media: 1800 units at 600.
    static QT.Movie MovieWith(params QT.MediaType[] types)
    {
        Assert.Equal(QT.OSErr.noErr, QT.EnterMovies());
        var movie = QT.NewMovie(QT.NewMovieFlags.newMovieActive);
        // With no types the movie has no tracks, as the user-data and storage tests use.
        foreach (var type in types)
        {
            var track = QT.NewMovieTrack(movie, (QT.Fixed)(short)320, (QT.Fixed)(short)240, QT.kFullVolume);
            QT.NewTrackMedia(track, type, (QT.TimeScale)30, QT.Handle.Null, QT.DataHandlerType.None);
            Assert.Equal(QT.OSErr.noErr, QT.InsertMediaIntoTrack(track, new QT.TimeValue(-1), new QT.TimeValue(0), new QT.TimeValue(90), (QT.Fixed)(short)1));
        }
        return movie;
    }

    [Fact]
    public void PlaybackFollowsTheRateAndTheTimeBase()
    {
        var movie = MovieWith(QT.MediaType.VideoMediaType);
        var track = QT.GetMovieIndTrack(movie, 1);
        QT.StartMovie(movie);
        Assert.Equal(1.0, (double)QT.GetMovieRate(movie));
        // MoviesTask lets the started movie run for up to 10 ms.
        QT.MoviesTask(movie, 10);
        var timeBase = QT.GetMovieTimeBase(movie);
        Assert.Equal(timeBase, QT.GetMovieTimeBase(movie));
        Assert.False(QT.IsMovieDone(movie));
        // 3 at scale 1 is 3 s, the movie's full 1800/600 length, so at rate 1 it is done;
        // reversing the rate moves the end to the start, so it is no longer done.
        QT.SetTimeBaseValue(timeBase, new QT.TimeValue(3), (QT.TimeScale)1);
        Assert.True(QT.IsMovieDone(movie));
        QT.SetMovieRate(movie, -(QT.Fixed)(short)1);
        Assert.False(QT.IsMovieDone(movie));
        QT.StopMovie(movie);
        Assert.Equal(0.0, (double)QT.GetMovieRate(movie));
        QT.SetTrackVolume(track, QT.kNoVolume);
        QT.SetTrackLoadSettings(track, new QT.TimeValue(0), new QT.TimeValue(-1), QT.PreloadFlagsEnum.preloadAlways, 0);
        Assert.Equal(QT.OSErr.noErr, QT.GetMoviesError());

        QT.DisposeMovie(movie);
        // A disposed movie gives a Null time base, and track calls record invalidTrack.
        Assert.Equal(QT.TimeBase.Null, QT.GetMovieTimeBase(movie));
        QT.SetTrackVolume(track, QT.kFullVolume);
        Assert.Equal(QT.OSErr.invalidTrack, QT.GetMoviesError());
    }

    [Fact]
    public void MoviesTracksAndMediaAreDatedWhenMade()
    {
        var movie = MovieWith(QT.MediaType.SoundMediaType);
        var track = QT.GetMovieIndTrack(movie, 1);
        var media = QT.GetTrackMedia(track);
        // Seconds since the epoch built here, truncated to uint; the creation times must fall
        // within the last 5 s and come in the order the movie, track and media were made.
        uint now = (uint)(DateTime.UtcNow - new DateTime(1904, 1, 1)).TotalSeconds;
        Assert.InRange(QT.GetMovieCreationTime(movie), now - 5, now);
        Assert.InRange(QT.GetTrackCreationTime(track), QT.GetMovieCreationTime(movie), now);
        Assert.InRange(QT.GetMediaCreationTime(media), QT.GetTrackCreationTime(track), now);
        Assert.InRange(QT.GetMovieModificationTime(movie), QT.GetMovieCreationTime(movie), now);

        // A track handle cast to Media is not accepted: 0 and invalidMedia.
        Assert.Equal(0u, QT.GetMediaModificationTime((QT.Media)(int)track));
        Assert.Equal(QT.OSErr.invalidMedia, QT.GetMoviesError());
        QT.DisposeMovie(movie);
    }

    [Fact]
    public void EditsLengthenTheDestinationAndDateIt()
    {
        var src = MovieWith(QT.MediaType.VideoMediaType, QT.MediaType.SoundMediaType);
        var dst = MovieWith(QT.MediaType.SoundMediaType);
        var srcVideo = QT.GetMovieIndTrack(src, 1);
        var dstSound = QT.GetMovieIndTrack(dst, 1);
        var media = QT.GetTrackMedia(dstSound);
        // Times count whole seconds, so waiting over a second lets the modification time pass the
        // creation time.
        System.Threading.Thread.Sleep(1100);

        // Even an empty edit session updates the media's modification time.
        Assert.Equal(QT.OSErr.noErr, QT.BeginMediaEdits(media));
        Assert.Equal(QT.OSErr.noErr, QT.EndMediaEdits(media));
        Assert.True(QT.GetMediaModificationTime(media) > QT.GetMediaCreationTime(media));
        var inputMap = (QT.QTAtomContainer)(int)QT.NewHandle(0);
        Assert.Equal(QT.OSErr.noErr, QT.SetMediaInputMap(media, inputMap));
        QT.QTDisposeAtomContainer(inputMap);

        // Source range 600 to 1200 goes in at 0, so the destination sound track grows from 1800 to
        // 2400 and it and its movie are re-dated.
        Assert.Equal(QT.OSErr.noErr, QT.InsertTrackSegment(srcVideo, dstSound, new QT.TimeValue(600), new QT.TimeValue(600), new QT.TimeValue(0)));
        Assert.Equal(2400, (int)QT.GetTrackDuration(dstSound));
        Assert.True(QT.GetTrackModificationTime(dstSound) > QT.GetTrackCreationTime(dstSound));
        Assert.True(QT.GetMovieModificationTime(dst) > QT.GetMovieCreationTime(dst));

        // The sound goes into the sound track; the video gets a new track with a video media.
        Assert.Equal(QT.OSErr.noErr, QT.InsertMovieSegment(src, dst, new QT.TimeValue(0), new QT.TimeValue(1200), new QT.TimeValue(-1)));
        Assert.Equal(2, QT.GetMovieTrackCount(dst));
        // The segment adds 1200 to 2400, giving 3600, and the new video track holds just the 1200.
        Assert.Equal(3600, (int)QT.GetMovieDuration(dst));
        Assert.Equal(1200, (int)QT.GetTrackDuration(QT.GetMovieIndTrack(dst, 2)));
        Assert.NotEqual(QT.Media.Null, QT.GetTrackMedia(QT.GetMovieIndTrack(dst, 2)));

        Assert.Equal(QT.OSErr.noErr, QT.CopyTrackSettings(srcVideo, dstSound));
        Assert.Equal(QT.OSErr.noErr, QT.CopyMovieSettings(src, dst));
        // 1200 plus 601 runs past the source's 1800, and a negative duration is refused.
        Assert.Equal(QT.OSErr.invalidTime, QT.InsertTrackSegment(srcVideo, dstSound, new QT.TimeValue(1200), new QT.TimeValue(601), new QT.TimeValue(0)));
        Assert.Equal(QT.OSErr.invalidDuration, QT.InsertMovieSegment(src, dst, new QT.TimeValue(0), new QT.TimeValue(-1), new QT.TimeValue(0)));
        QT.DisposeMovie(src);
        // The source's track went with its movie, so copying settings from it fails.
        Assert.Equal(QT.OSErr.invalidTrack, QT.CopyTrackSettings(srcVideo, dstSound));
        QT.DisposeMovie(dst);
    }

    [Fact]
    public void MediaWithoutAddedSamplesHaveNone()
    {
        var movie = MovieWith(QT.MediaType.VideoMediaType);
        var media = QT.GetTrackMedia(QT.GetMovieIndTrack(movie, 1));
        // Without added samples every count is 0 and no error is recorded, but index 1 is past
        // zero descriptions.
        Assert.Equal(0, QT.GetMediaSampleCount(media));
        Assert.Equal(0, QT.GetMediaSyncSampleCount(media));
        Assert.Equal(0, QT.GetMediaSampleDescriptionCount(media));
        Assert.Equal(QT.OSErr.noErr, QT.GetMoviesError());
        var description = (QT.SampleDescriptionHandle)(int)QT.NewHandle(0);
        QT.GetMediaSampleDescription(media, 1, description);
        Assert.Equal(QT.OSErr.invalidSampleDescIndex, QT.GetMoviesError());
        QT.DisposeMovie(movie);
        // The media went with its movie, so counting it fails with invalidMedia.
        QT.GetMediaSampleCount(media);
        Assert.Equal(QT.OSErr.invalidMedia, QT.GetMoviesError());
    }

    [Fact]
    public void TracksReferenceTracksOfTheirMovieByType()
    {
        var movie = MovieWith(QT.MediaType.VideoMediaType, QT.MediaType.SoundMediaType, QT.MediaType.TextMediaType);
        var video = QT.GetMovieIndTrack(movie, 1);
        var sound = QT.GetMovieIndTrack(movie, 2);
        var text = QT.GetMovieIndTrack(movie, 3);
        // Two reference types, used only as the values given here.
        QT.OSType chapters = (QT.OSType)0x63686170, sync = (QT.OSType)0x73796E63;
        Assert.Equal(QT.OSErr.noErr, QT.SetTrackReference(video, text, chapters, 1));
        Assert.Equal(QT.OSErr.noErr, QT.SetTrackReference(video, sound, sync, 1));
        Assert.Equal(QT.OSErr.noErr, QT.SetTrackReference(video, sound, chapters, 2));
        // With two chapters references, index 4 leaves a gap and is refused.
        Assert.Equal(QT.OSErr.badTrackIndex, QT.SetTrackReference(video, sound, chapters, 4));
        Assert.Equal(2, QT.GetTrackReferenceCount(video, chapters));
        Assert.Equal(sound, QT.GetTrackReference(video, chapters, 2));
        // Starting from 0, the types come back in the order first added, with 0 after the last.
        Assert.Equal(chapters, QT.GetNextTrackReferenceType(video, 0));
        Assert.Equal(sync, QT.GetNextTrackReferenceType(video, chapters));
        Assert.Equal((QT.OSType)0, QT.GetNextTrackReferenceType(video, sync));

        // Deleting index 1 shifts the later reference down, so index 2 is now empty and records
        // badTrackIndex.
        Assert.Equal(QT.OSErr.noErr, QT.DeleteTrackReference(video, chapters, 1));
        Assert.Equal(sound, QT.GetTrackReference(video, chapters, 1));
        Assert.Equal(QT.Track.Null, QT.GetTrackReference(video, chapters, 2));
        Assert.Equal(QT.OSErr.badTrackIndex, QT.GetMoviesError());
        // The slot of a disposed track is still counted, but it reads as Null.
        QT.DisposeMovieTrack(sound);
        Assert.Equal(QT.Track.Null, QT.GetTrackReference(video, sync, 1));
        Assert.Equal(1, QT.GetTrackReferenceCount(video, sync));

        // Lookups go by media type or characteristic; text is the second visual track after video,
        // and with sound gone no audio track remains.
        Assert.Equal(text, QT.GetMovieIndTrackType(movie, 1, (QT.MediaCharacteristic)QT.MediaType.TextMediaType, QT.MediaHandlerFlagsEnum.movieTrackMediaType));
        Assert.Equal(text, QT.GetMovieIndTrackType(movie, 2, QT.MediaCharacteristic.VisualMediaCharacteristic, QT.MediaHandlerFlagsEnum.movieTrackCharacteristic));
        Assert.Equal(QT.Track.Null, QT.GetMovieIndTrackType(movie, 1, QT.MediaCharacteristic.AudioMediaCharacteristic, QT.MediaHandlerFlagsEnum.movieTrackCharacteristic));
        Assert.Equal(QT.OSErr.badTrackIndex, QT.GetMoviesError());
        QT.DisposeMovie(movie);
    }

    [Fact]
    public void UserDataItemsAreAddedFoundByTypeReadBackAndRemoved()
    {
        var movie = MovieWith();
        // The movie hands out the same user data each time.
        var userData = QT.GetMovieUserData(movie);
        Assert.Equal(userData, QT.GetMovieUserData(movie));
        QT.UserDataType name = (QT.UserDataType)0xA96E616D, info = (QT.UserDataType)0xA9696E66;
        Assert.Equal(QT.OSErr.noErr, QT.AddUserData(userData, QT.NewHandle(4), name));
        Assert.Equal(QT.OSErr.noErr, QT.AddUserData(userData, QT.NewHandle(7), info));
        Assert.Equal(QT.OSErr.noErr, QT.AddUserData(userData, QT.NewHandle(9), name));
        // Items of a type count together, and types enumerate in the order first added.
        Assert.Equal(2, QT.CountUserDataType(userData, name));
        Assert.Equal(name, QT.GetNextUserDataType(userData, 0));
        Assert.Equal(info, QT.GetNextUserDataType(userData, name));
        Assert.Equal((QT.UserDataType)0, QT.GetNextUserDataType(userData, info));

        var back = QT.NewHandle(0);
        // Index 2 of name is the 9-byte item, copied into back, which is resized to fit; the text
        // read then gives the 7-byte info item.
        Assert.Equal(QT.OSErr.noErr, QT.GetUserData(userData, back, name, 2));
        Assert.Equal(9u, QT.GetHandleSize(back));
        Assert.Equal(QT.OSErr.noErr, QT.GetUserDataText(userData, back, info, 1, 0));
        Assert.Equal(7u, QT.GetHandleSize(back));
        Assert.Equal(QT.OSErr.noErr, QT.RemoveUserData(userData, name, 1));
        // Removing item 1 leaves one name item, so index 2 is no longer found.
        Assert.Equal(QT.OSErr.userDataItemNotFound, QT.GetUserData(userData, back, name, 2));

        var copy = MovieWith();
        // CopyMovieSettings carries the user data, so the copy has the one remaining name item.
        Assert.Equal(QT.OSErr.noErr, QT.CopyMovieSettings(movie, copy));
        Assert.Equal(1, QT.CountUserDataType(QT.GetMovieUserData(copy), name));
        Assert.Equal(QT.OSErr.noErr, QT.DisposeUserData(userData));
        // A second DisposeUserData is refused, and the movie's user data then reports no name
        // items.
        Assert.Equal(QT.OSErr.paramErr, QT.DisposeUserData(userData));
        Assert.Equal(0, QT.CountUserDataType(QT.GetMovieUserData(movie), name));

        var exporter = QT.OpenDefaultComponent(QT.MovieExportType, (QT.OSType)0);
        // The movie exporter does not answer the graphics importer call.
        Assert.Equal(QT.ComponentResult.badComponentSelector, QT.GraphicsImportGetMetaData(exporter, QT.GetMovieUserData(movie)));
        QT.CloseComponent(exporter);
        QT.DisposeMovie(movie);
        QT.DisposeMovie(copy);
    }

    [Fact]
    public void StorageNeedsADataHandlerAndFindsNoFile()
    {
        var movie = MovieWith();
        var exporter = QT.OpenDefaultComponent(QT.MovieExportType, (QT.OSType)0);
        // An exporter instance cast to DataHandler is not a data handler.
        Assert.Equal(QT.OSErr.invalidHandler, QT.UpdateMovieInStorage(movie, (QT.DataHandler)(int)exporter));
        Assert.Equal(QT.OSErr.invalidHandler, QT.CloseMovieStorage((QT.DataHandler)(int)exporter));
        var dataRef = QT.NewHandle(4);
        // A 4-byte handle names no file that exists; once the handle is disposed, the call fails
        // with paramErr instead.
        Assert.Equal(QT.OSErr.fnfErr, QT.DeleteMovieStorage(dataRef, (QT.OSType)0x616C6973));
        QT.DisposeHandle(dataRef);
        Assert.Equal(QT.OSErr.paramErr, QT.DeleteMovieStorage(dataRef, (QT.OSType)0x616C6973));
        QT.DisposeMovie(movie);
        // The disposed movie is reported before the handler is checked.
        Assert.Equal(QT.OSErr.invalidMovie, QT.UpdateMovieInStorage(movie, (QT.DataHandler)(int)exporter));
        QT.CloseComponent(exporter);
    }

    [Fact]
    public void OpenComponentOpensAnotherInstanceOfAnOpenOnesComponent()
    {
        var ci = QT.OpenDefaultComponent(QT.StandardCompressionType, QT.StandardCompressionSubType);
        // An open instance cast to Component opens a second instance, which keeps working after
        // the first is closed; the closed value opens nothing.
        var other = QT.OpenComponent((QT.Component)(int)ci);
        Assert.NotEqual(QT.ComponentInstance.Null, other);
        Assert.NotEqual(ci, other);
        Assert.Equal(QT.OSErr.noErr, QT.CloseComponent(ci));
        Assert.Equal((QT.ComponentResult)(-128), QT.SCRequestSequenceSettings(other));
        Assert.Equal(QT.ComponentInstance.Null, QT.OpenComponent((QT.Component)(int)ci));
        QT.CloseComponent(other);
    }

    [Fact]
    public void ExportChecksItsComponentMovieAndRange()
    {
        var movie = MovieWith(QT.MediaType.VideoMediaType);
        var other = MovieWith(QT.MediaType.VideoMediaType);
        var track = QT.GetMovieIndTrack(movie, 1);
        var exporter = (QT.MovieExportComponent)(int)QT.OpenDefaultComponent(QT.MovieExportType, (QT.OSType)0);
        var data = QT.NewHandle(0);
        // 0 to 1800 is the movie's whole length.
        Assert.Equal(QT.ComponentResult.noErr, QT.MovieExportToHandle(exporter, data, movie, track, new QT.TimeValue(0), new QT.TimeValue(1800)));
        // 600 plus 1201 ends at 1801, past 1800, and a track must belong to the movie given.
        Assert.Equal((QT.ComponentResult)(int)QT.OSErr.invalidTime, QT.MovieExportToHandle(exporter, data, movie, QT.Track.Null, new QT.TimeValue(600), new QT.TimeValue(1201)));
        Assert.Equal((QT.ComponentResult)(int)QT.OSErr.trackNotInMovie, QT.MovieExportToHandle(exporter, data, other, track, new QT.TimeValue(0), new QT.TimeValue(1)));

        var settings = (QT.QTAtomContainer)(int)QT.NewHandle(0);
        Assert.Equal(QT.OSErr.noErr, QT.QTInsertChild(settings, QT.QTAtom.kParentAtomIsContainer, (QT.QTAtomType)0x76696465, (QT.QTAtomID)1, 1, new byte[] { 1 }));
        Assert.Equal(QT.ComponentResult.noErr, QT.MovieExportSetSettingsFromAtomContainer(exporter, settings));
        Assert.Equal(QT.ComponentResult.noErr, QT.MovieExportSetSampleDescription(exporter, (QT.SampleDescriptionHandle)(int)QT.NewHandle(86), QT.MediaType.VideoMediaType));
        // A handle from NewHandle is accepted; 12345 is refused.
        Assert.Equal((QT.ComponentResult)(int)QT.OSErr.paramErr, QT.MovieExportSetSampleDescription(exporter, (QT.SampleDescriptionHandle)12345, QT.MediaType.VideoMediaType));
        var procs = new QT.MovieDataAndPropertiesProc();
        procs.getDataProc = (void*)1;
        Assert.Equal(QT.ComponentResult.noErr, QT.MovieExportDisposeGetDataAndPropertiesProcs(exporter, procs));

        var compressor = (QT.MovieExportComponent)(int)QT.OpenDefaultComponent(QT.StandardCompressionType, QT.StandardCompressionSubType);
        // The compressor does not answer the exporter's call.
        Assert.Equal(QT.ComponentResult.badComponentSelector, QT.MovieExportSetSettingsFromAtomContainer(compressor, settings));
        QT.DisposeMovie(movie);
        Assert.Equal((QT.ComponentResult)(int)QT.OSErr.invalidMovie, QT.MovieExportToHandle(exporter, data, movie, QT.Track.Null, new QT.TimeValue(0), new QT.TimeValue(0)));
        QT.CloseComponent((QT.ComponentInstance)(int)exporter);
        // After closing, the exporter instance is rejected.
        Assert.Equal(QT.ComponentResult.badComponentInstance, QT.MovieExportDisposeGetDataAndPropertiesProcs(exporter, procs));
        QT.CloseComponent((QT.ComponentInstance)(int)compressor);
        QT.DisposeMovie(other);
    }
}
