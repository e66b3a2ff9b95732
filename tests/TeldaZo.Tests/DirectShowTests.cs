/*
 * Checks how the DirectShow wrapper classes hold COM references, using objects from
 * ComStandIn.CreateObject and counting them through Module.IUnknown_AddRef and IUnknown_Release. A
 * wrapper adds one reference when it takes a pointer. It releases that reference exactly once, on
 * Dispose or when a new pointer replaces it. The last test covers the AVI compressor option
 * classes: their variant blurbs, the base class refusing settings, and custom options copying
 * their settings bytes.
 */
using System;
using TeldaZo.Multimedia.DirectShow;
using Xunit;

public unsafe class DirectShowTests
{
    static readonly Guid IID_IBaseFilter = new Guid("56a86895-0ad4-11ce-b03a-0020af0ba770");

    // The stand-in object's reference count, as AddRef and Release report it.
    static uint Count(IUnknown* obj)
    {
        // The AddRef is undone by the Release, so the object is left as found and the returned
        // value is its current count.
        Module.IUnknown_AddRef(obj);
        return Module.IUnknown_Release(obj);
    }

    [Fact]
    public void FilterWrapperReachesTheFilterAndReleasesItOnce()
    {
        var obj = ComStandIn.CreateObject(IID_IBaseFilter);
        var filter = new ACMWrapperFilter((IBaseFilter*)obj);
        // The object starts at 1 for the test; the wrapper's constructor added the second
        // reference.
        Assert.Equal(2u, Count(obj));
        Assert.True(filter.GetComRawPtr() == obj);
        Assert.True(filter.GetCppPtr() == obj);

        filter.Dispose();
        Assert.Equal(1u, Count(obj));
        // A second Dispose releases nothing more, so the count stays at 1.
        filter.Dispose();
        Assert.Equal(1u, Count(obj));

        var wavDest = new WavDestFilter();
        wavDest.SetComRawPtr(obj);
        Assert.True(wavDest.GetWavDestFilter() == (CWavDestFilter*)obj);
        wavDest.Dispose();
        // Returning 0 here shows wavDest released the reference it took in SetComRawPtr, leaving
        // only the test's own.
        Assert.Equal(0u, Module.IUnknown_Release(obj));
    }

    [Fact]
    public void TypedWrappersGiveBackThePointerAndReleaseWhatTheyDrop()
    {
        var first = ComStandIn.CreateObject();
        var second = ComStandIn.CreateObject();

        var timeline = new Timeline();
        Assert.True(timeline.GetTimeline() == null);
        timeline.SetTimeline((IAMTimeline*)first);
        Assert.True(timeline.GetTimeline() == (IAMTimeline*)first);
        // Replacing the pointer releases first (back to 1) and adds a reference to second (2).
        timeline.SetTimeline((IAMTimeline*)second);
        Assert.Equal(1u, Count(first));
        Assert.Equal(2u, Count(second));
        timeline.Dispose();
        Assert.Equal(1u, Count(second));

        using (var profile = new WMProfile((IWMProfile*)first))
        using (var group = new TimelineObject((IAMTimelineObj*)second))
        {
            Assert.True(profile.GetWMProfile() == (IWMProfile*)first);
            Assert.True(group.GetTimelineObject() == (IAMTimelineObj*)second);
            // Setting null releases the profile's reference on first; group still holds second
            // until the using block ends.
            profile.SetWMProfile(null);
            Assert.Equal(1u, Count(first));
            Assert.Equal(2u, Count(second));
        }
        Assert.Equal(1u, Count(second));
        // Drops the references created by CreateObject.
        Module.IUnknown_Release(first);
        Module.IUnknown_Release(second);
    }

    [Fact]
    public void CompressorOptionsGiveBlurbsAndCopyTheSettings()
    {
        // The blurb follows only the video format: the same DVSD format and resolution give PAL or
        // NTSC.
        Assert.Equal("PAL", new AviDvCompressorOptions(AviDvCompressorOptions.DVENCODERVIDEOFORMAT.PAL,
            AviDvCompressorOptions.DVENCODERFORMAT.DVSD, AviDvCompressorOptions.DVENCODERRESOLUTION.p720x480).GetCodecVariantBlurb());
        Assert.Equal("NTSC", new AviDvCompressorOptions(AviDvCompressorOptions.DVENCODERVIDEOFORMAT.NTSC,
            AviDvCompressorOptions.DVENCODERFORMAT.DVSD, AviDvCompressorOptions.DVENCODERRESOLUTION.p720x480).GetCodecVariantBlurb());

        var baseOptions = new AviCompressorOptions();
        // The base options class refuses both calls and has an empty blurb.
        Assert.False(baseOptions.SetCompressorOptions("DV", null));
        Assert.False(baseOptions.GetCompressorOptions("DV", null));
        Assert.Equal("", baseOptions.GetCodecVariantBlurb());

        var bytes = new byte[] { 3, 1, 4, 1, 5 };
        var custom = new AviCustomCompressorOptions("Cinepak", ByteStoreTests.Over(bytes));
        Assert.Equal("Cinepak", custom.CompressorName);
        Assert.Equal(bytes, custom.SettingsData);
        // SettingsData is a fresh array equal to the wrapped bytes; a null store gives null.
        Assert.NotSame(bytes, custom.SettingsData);
        Assert.Null(new AviCustomCompressorOptions("Cinepak", null).SettingsData);
    }
}
