/*
 * Each library part's ModuleInitialize and ModuleTerminate, including QuickTime's on QT, return 0.
 */
using Xunit;

public class ModuleHookTests
{
    [Fact]
    public void EachPartsHooksReturnZero()
    {
        Assert.Equal(0, TeldaZo.Imaging.ImageOp.DLL.ModuleInitialize());
        Assert.Equal(0, TeldaZo.Imaging.ImageOp.DLL.ModuleTerminate());
        Assert.Equal(0, TeldaZo.Multimedia.MPEG.DLL.ModuleInitialize());
        Assert.Equal(0, TeldaZo.Multimedia.MPEG.DLL.ModuleTerminate());
        Assert.Equal(0, TeldaZo.DVD.DLL.ModuleInitialize());
        Assert.Equal(0, TeldaZo.DVD.DLL.ModuleTerminate());
        Assert.Equal(0, TeldaZo.TextServices.DLL.ModuleInitialize());
        Assert.Equal(0, TeldaZo.TextServices.DLL.ModuleTerminate());
        Assert.Equal(0, TeldaZo.Multimedia.QuickTime.QT.ModuleInitialize());
        Assert.Equal(0, TeldaZo.Multimedia.QuickTime.QT.ModuleTerminate());
    }
}
