/*
 * Tests MPEGExportParameters, which keeps its values in a native struct reached through get_Imp.
 * Every value starts at zero or None and reads back what was set. Setting the frame size also
 * writes the source size. Clone copies the struct deeply, and Dispose frees it and may be called
 * twice.
 */
using TeldaZo.Multimedia.MPEG;
using Xunit;

public class MpegTests
{
    [Fact]
    public void ParametersStartAtZeroAndKeepWhatIsSet()
    {
        using (var p = new MPEGExportParameters())
        {
            Assert.Equal(0, p.NumFrames);
            Assert.Equal(0, p.FrameWidth);
            Assert.Equal(VideoStandard.None, p.VideoStandard);
            Assert.Equal(0.0, p.BitRate);

            p.NumFrames = 250;
            p.FrameWidth = 720;
            p.FrameHeight = 576;
            p.BitRate = 6e6;
            Assert.Equal(250, p.NumFrames);
            Assert.Equal(720, p.FrameWidth);
            Assert.Equal(576, p.FrameHeight);
            Assert.Equal(6e6, p.BitRate);
        }
    }

    [Fact]
    public unsafe void FrameSizeAlsoSetsSourceSize()
    {
        var p = new MPEGExportParameters();
        // Setting the frame size also writes m_SourceWidth and m_SourceHeight in the native
        // struct.
        p.FrameWidth = 352;
        p.FrameHeight = 288;
        Assert.Equal(352, p.get_Imp()->m_SourceWidth);
        Assert.Equal(288, p.get_Imp()->m_SourceHeight);
        p.Dispose();
        Assert.True(p.get_Imp() == null);
        p.Dispose();
    }

    [Fact]
    public void CloneIsADeepCopy()
    {
        var p = new MPEGExportParameters();
        p.NumFrames = 10;
        // The clone gets its own native struct, so changing it leaves p at 10, and it keeps 20
        // after p is disposed.
        var c = (MPEGExportParameters)p.Clone();
        Assert.Equal(10, c.NumFrames);
        c.NumFrames = 20;
        Assert.Equal(10, p.NumFrames);
        p.Dispose();
        Assert.Equal(20, c.NumFrames);
        c.Dispose();
    }
}
