/*
 * Checks the imaging globals. CompositingMode values are converted in both directions between
 * ImageOp and System.Drawing, and a mode with no System.Drawing match throws. OrthoDataSize stores
 * its dimensions in native memory. One shared imaging manager gives each pixel format its data
 * type descriptor.
 */
using System.Drawing.Imaging;
using TeldaZo.Imaging.ImageOp;
using Xunit;
using NetMode = System.Drawing.Drawing2D.CompositingMode;

public unsafe class ImagingTests
{
    [Fact]
    public void CompositingModesMapBothWays()
    {
        Assert.Equal(NetMode.SourceCopy, ImageOpGlobals.ImageOpToNetDrawing(CompositingMode.SourceCopy));
        Assert.Equal(NetMode.SourceOver, ImageOpGlobals.ImageOpToNetDrawing(CompositingMode.SourceOver));
        Assert.Equal(CompositingMode.SourceCopy, ImageOpGlobals.NetDrawingToImageOp(NetMode.SourceCopy));
        Assert.Equal(CompositingMode.SourceOver, ImageOpGlobals.NetDrawingToImageOp(NetMode.SourceOver));
    }

    [Fact]
    public void ModesWithoutGdiEquivalentThrow()
    {
        // DestinationOver has no System.Drawing counterpart, so it throws ImagingException instead
        // of returning a value.
        Assert.Throws<ImagingException>(() => ImageOpGlobals.ImageOpToNetDrawing(CompositingMode.DestinationOver));
    }

    [Fact]
    public void FromSizesWritesCountAndLengths()
    {
        var size = OrthoDataSize.FromSizes(640, 480);
        Assert.Equal(2u, size.NumDim);
        // The lengths sit at the second and third ints of Imp, in the order they were given.
        Assert.Equal(640, ((int*)size.Imp)[1]);
        Assert.Equal(480, ((int*)size.Imp)[2]);
        size.Dispose();
        // Dispose frees Imp and nulls it, so a second call has nothing to free.
        Assert.True(size.Imp == null);
        size.Dispose();
    }

    [Fact]
    public void SharedManagerGivesEachPixelFormatItsDescriptor()
    {
        var manager = ImageOpGlobals.GetImagingManager();
        Assert.True(manager != null);
        // GetGlobals hands back one shared instance, and the manager pointer is the same on every
        // call.
        Assert.Same(ImageOpGlobals.GetGlobals(), ImageOpGlobals.GetGlobals());
        Assert.True(manager == ImageOpGlobals.GetImagingManager());

        var ptr = new boost.bc { px = manager };
        boost.bc* held = &ptr;
        int TypeOf(PixelFormat format) =>
            dralaro.NET.System.Drawing.DrawingUtils.GetDataTypeDescriptorForPixelFormat(held, format)->m_TypeId;
        // Premultiplied and straight 32-bit ARGB get distinct types, 8bpp indexed maps to plain
        // UINT8, and a format with no match such as RGB565 gives NONE.
        Assert.Equal((int)ImageDataType.PRGBA_UINT8_1, TypeOf(PixelFormat.Format32bppPArgb));
        Assert.Equal((int)ImageDataType.RGBA_UINT8_1, TypeOf(PixelFormat.Format32bppArgb));
        Assert.Equal((int)ImageDataType.RGB_UINT8_1, TypeOf(PixelFormat.Format24bppRgb));
        Assert.Equal((int)ImageDataType.UINT8, TypeOf(PixelFormat.Format8bppIndexed));
        Assert.Equal((int)ImageDataType.NONE, TypeOf(PixelFormat.Format16bppRgb565));
    }
}
