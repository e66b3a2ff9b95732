using System;
using TeldaZo.Multimedia.QuickTime;
using Xunit;

// The QuickTime session and the stand-ins behind the library are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class QuickTimeTests
{
    static QuickTimeTests()
    {
        Assert.Equal(QT.OSErr.noErr, QT.InitializeQTML(0));
    }

    [Fact]
    public void FixedConvertsBothWays()
    {
        var half = new QT.Fixed(-1, 0x8000);
        Assert.Equal(-32768, half.ToQT());
        Assert.Equal(-0.5, (double)half);
        Assert.Equal(-1, half.Integer);
        Assert.Equal(0x8000, half.Fraction);
        Assert.Equal(1.5, (double)QT.Fixed.FromQT(98304));
        Assert.Equal(65536, new QT.Fixed(65536).Value);
        Assert.Equal(3.0, (double)((QT.Fixed)(short)1 + (QT.Fixed)(short)2));
        Assert.Equal(0.5, (double)-(QT.Fixed)(short)1 + (double)QT.FixRatio(3, 2));
        Assert.True(half < (QT.Fixed)(short)0);
        Assert.Equal(0.25, (double)QT.FixRatio(1, 4));
    }

    [Fact]
    public void UnsignedFixedAndTimeValueArithmetic()
    {
        Assert.Equal(2.5, (double)QT.UnsignedFixed.FromQT(0x00028000));
        Assert.Equal(65535.0, (double)((QT.UnsignedFixed)(ushort)1 - (QT.UnsignedFixed)(ushort)2));
        Assert.Equal(7u << 16, new QT.UnsignedFixed(7).ToQT());

        var seven = new QT.TimeValue(7);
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
        QT.ThrowExceptionIfError(QT.OSErr.noErr);
        QT.ThrowExceptionIfError(QT.ComponentResult.noErr);

        var e = Assert.Throws<QT.QuickTimeException>(() => QT.ThrowExceptionIfError(QT.OSErr.invalidMovie));
        Assert.Equal(-2010, e.get_ErrorNumber());
        Assert.Contains("-2010", e.Message);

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
        Assert.Equal(QT.OSErr.noErr, QT.EnterMovies());
        var movie = QT.NewMovie(QT.NewMovieFlags.newMovieActive);
        QT.SetMovieTimeScale(movie, (QT.TimeScale)600);
        var track = QT.NewMovieTrack(movie, (QT.Fixed)(short)320, (QT.Fixed)(short)240, QT.kFullVolume);
        var media = QT.NewTrackMedia(track, QT.MediaType.VideoMediaType, (QT.TimeScale)30, QT.Handle.Null, QT.DataHandlerType.None);
        Assert.Equal(QT.OSErr.noErr, QT.InsertMediaIntoTrack(track, new QT.TimeValue(-1), new QT.TimeValue(0), new QT.TimeValue(90), (QT.Fixed)(short)1));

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
        Assert.Equal(0u, QT.GetHandleSize(handle));

        var timeBase = QT.NewTimeBase();
        Assert.NotEqual(QT.TimeBase.Null, timeBase);
        QT.SetTimeBaseValue(timeBase, new QT.TimeValue(300), (QT.TimeScale)600);
        Assert.Equal(QT.OSErr.noErr, QT.GetMoviesError());
        QT.DisposeTimeBase(timeBase);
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
        QT.DisposeMovie(movie);

        Assert.Equal(0, (int)QT.GetMovieDuration(movie));
        var e = Assert.Throws<QT.QuickTimeException>(() => QT.ThrowExceptionIfError(QT.GetMoviesError()));
        Assert.Contains("-2010", e.Message);
        QT.GetTrackDuration(track);
        Assert.Equal(QT.OSErr.invalidTrack, QT.GetMoviesError());
        Assert.Equal(QT.OSErr.invalidTrack, QT.InsertMediaIntoTrack(track, new QT.TimeValue(0), new QT.TimeValue(0), new QT.TimeValue(1), (QT.Fixed)(short)1));
        Assert.Equal(QT.OSErr.paramErr, QT.QTDisposeAtomContainer((QT.QTAtomContainer)12345));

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
        Assert.Equal((QT.ComponentResult)(-128), QT.SCRequestSequenceSettings(ci));
        // The image dialog passes QuickTime's own cancel result (scUserCancelled) through.
        Assert.Equal((QT.ComponentResult)1, QT.SCRequestImageSettings(ci));

        var container = (QT.QTAtomContainer)(int)QT.NewHandle(0);
        var spatial = new QT.SCSpatialSettings { codecType = QT.CodecType.kJPEGCodecType, depth = 24, spatialQuality = (uint)QT.CodecQ.codecHighQuality };
        Assert.Equal(QT.OSErr.noErr, QT.QTInsertChild(container, QT.QTAtom.kParentAtomIsContainer, (QT.QTAtomType)QT.SCInfoType.scSpatialSettingsType, (QT.QTAtomID)1, 1, spatial));
        Assert.Equal(QT.ComponentResult.noErr, QT.SCSetSettingsFromAtomContainer(ci, container));
        Assert.Equal(QT.OSErr.noErr, QT.QTDisposeAtomContainer(container));

        var back = new QT.SCSpatialSettings();
        Assert.Equal(QT.ComponentResult.noErr, QT.SCGetInfo_Unsafe(ci, QT.SCInfoType.scSpatialSettingsType, (IntPtr)(&back)));
        Assert.Equal(spatial, back);
        var temporal = new QT.SCTemporalSettings();
        Assert.Equal((QT.ComponentResult)(int)QT.OSErr.scTypeNotFoundErr, QT.SCGetInfo_Unsafe(ci, QT.SCInfoType.scTemporalSettingsType, (IntPtr)(&temporal)));

        Assert.Equal(QT.OSErr.noErr, QT.CloseComponent(ci));
        Assert.Equal(QT.ComponentResult.badComponentInstance, QT.SCRequestSequenceSettings(ci));
    }

    [Fact]
    public void AtomsTakeByteArraysOrNoData()
    {
        var container = (QT.QTAtomContainer)(int)QT.NewHandle(0);
        var parent = QT.QTAtom.Null;
        var child = QT.QTAtom.Null;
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
        var imp = *named.get_Imp();
        Assert.Equal(3u, QT.GetHandleSize((QT.Handle)imp.m_Data));
        Assert.Equal(4u + 1 + 8, QT.GetHandleSize((QT.Handle)imp.m_DataRef));
        named.Dispose();
        Assert.Equal(0u, QT.GetHandleSize((QT.Handle)imp.m_Data));

        var plain = QTDataReference.FromHandle(data);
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
        data.Dispose();
    }
}
