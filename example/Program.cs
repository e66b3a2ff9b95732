// A caller of the TeldaZo library: starts its parts, uses a few of their classes, stops them.
using System;
using System.IO;
using TeldaZo.Imaging.ImageOp;
using TeldaZo.Multimedia.MPEG;

static class Program
{
    static void Main()
    {
        Console.WriteLine("imaging hook: " + TeldaZo.Imaging.ImageOp.DLL.ModuleInitialize());
        Console.WriteLine("MPEG hook: " + TeldaZo.Multimedia.MPEG.DLL.ModuleInitialize());
        Console.WriteLine("DVD hook: " + TeldaZo.DVD.DLL.ModuleInitialize());
        Console.WriteLine("text services hook: " + TeldaZo.TextServices.DLL.ModuleInitialize());

        Console.WriteLine("SourceOver in GDI+: " + ImageOpGlobals.ImageOpToNetDrawing(CompositingMode.SourceOver));
        using (var size = OrthoDataSize.FromSizes(640, 480))
            Console.WriteLine("image dimensions: " + size.NumDim);

        using (var mpeg = new MPEGExportParameters())
        {
            mpeg.FrameWidth = 720;
            mpeg.FrameHeight = 576;
            mpeg.BitRate = 6000000;
            using (var copy = (MPEGExportParameters)mpeg.Clone())
                Console.WriteLine("MPEG frame: " + copy.FrameWidth + "x" + copy.FrameHeight + " at " + copy.BitRate + " bit/s");
        }

        using (var burner = new TeldaZo.DVD.SolneRo.LQCDBurner())
            Console.WriteLine("CD burner ready");

        using (var box = new System.Windows.Forms.RichTextBox())
        {
            TeldaZo.RichText.RichEditControl.SetAdvancedTypography(box.Handle);
            Console.WriteLine("advanced typography set on a rich text box");
        }

        Console.WriteLine("text services hook end: " + TeldaZo.TextServices.DLL.ModuleTerminate());
        Console.WriteLine("DVD hook end: " + TeldaZo.DVD.DLL.ModuleTerminate());
        Console.WriteLine("MPEG hook end: " + TeldaZo.Multimedia.MPEG.DLL.ModuleTerminate());
        Console.WriteLine("imaging hook end: " + TeldaZo.Imaging.ImageOp.DLL.ModuleTerminate());
    }
}
