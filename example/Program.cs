// A caller of the TeldaZo library: starts its parts, uses a few of their classes, stops them.
using System;
using System.IO;
using TeldaZo.Imaging.ImageOp;
using TeldaZo.Multimedia.MPEG;
using TeldaZo.Multimedia.QuickTime;

static class Program
{
    static unsafe void Main()
    {
        // The five module hooks start here in this order, and the ModuleTerminate calls at the end
        // of Main run in exactly the reverse order. Each hook's return value is printed as it
        // comes back, with no check on it.
        Console.WriteLine("imaging hook: " + TeldaZo.Imaging.ImageOp.DLL.ModuleInitialize());
        Console.WriteLine("MPEG hook: " + TeldaZo.Multimedia.MPEG.DLL.ModuleInitialize());
        Console.WriteLine("DVD hook: " + TeldaZo.DVD.DLL.ModuleInitialize());
        Console.WriteLine("text services hook: " + TeldaZo.TextServices.DLL.ModuleInitialize());
        Console.WriteLine("QuickTime hook: " + QT.ModuleInitialize());

        // Prints what ImageOpToNetDrawing returns for CompositingMode.SourceOver, which is the
        // GDI+ compositing value it maps that mode to.
        Console.WriteLine("SourceOver in GDI+: " + ImageOpGlobals.ImageOpToNetDrawing(CompositingMode.SourceOver));
        // The using block disposes the OrthoDataSize as soon as NumDim has been printed.
        using (var size = OrthoDataSize.FromSizes(640, 480))
            Console.WriteLine("image dimensions: " + size.NumDim);

        // A three-byte array is wrapped with OwnerStyle.Reference. The stream over that LQData is
        // then read with BinaryReader.ReadBytes(3), and the bytes are printed joined by commas.
        using (var data = new TeldaZo.SyroLix.LQData(new byte[] { 1, 2, 3 }, TeldaZo.SyroLix.LQData.OwnerStyle.Reference))
        using (var stream = new TeldaZo.SyroLix.IUnmanagedDataStream(data, false))
            Console.WriteLine("bytes read through an LQData: " + string.Join(",", new BinaryReader(stream).ReadBytes(3)));

        using (var mpeg = new MPEGExportParameters())
        {
            mpeg.FrameWidth = 720;
            mpeg.FrameHeight = 576;
            mpeg.BitRate = 6000000;
            // The values are printed from the Clone, not from mpeg, so the line shows what Clone
            // carried over from the three settings made just above.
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

        // The Fixed is built from 1 and 0x8000, and the result of ToQT is printed as eight
        // upper-case hex digits; the X8 format zero-pads it.
        Console.WriteLine("1.5 as QuickTime Fixed: 0x" + new QT.Fixed(1, 0x8000).ToQT().ToString("X8"));
        // Every QT call that returns a status goes through ThrowExceptionIfError. Setup runs in
        // order: InitializeQTML first, then EnterMovies, and only after both does any movie call
        // run.
        QT.ThrowExceptionIfError(QT.InitializeQTML(0));
        QT.ThrowExceptionIfError(QT.EnterMovies());
        // The movie gets one 320 by 240 track at kFullVolume. Its video media uses a time scale of
        // 30 units a second, with a null handle and no data handler type.
        var movie = QT.NewMovie(QT.NewMovieFlags.newMovieActive);
        var track = QT.NewMovieTrack(movie, (QT.Fixed)(short)320, (QT.Fixed)(short)240, QT.kFullVolume);
        QT.NewTrackMedia(track, QT.MediaType.VideoMediaType, (QT.TimeScale)30, QT.Handle.Null, QT.DataHandlerType.None);
        // Ninety media units are inserted at track time -1, starting from media time 0, at rate 1.
        // At a scale of 30 units a second, 90 units is three seconds.
        QT.ThrowExceptionIfError(QT.InsertMediaIntoTrack(track, new QT.TimeValue(-1), new QT.TimeValue(0), new QT.TimeValue(90), (QT.Fixed)(short)1));
        Console.WriteLine("movie: " + (int)QT.GetMovieDuration(movie) + " units at " + (uint)QT.GetMovieTimeScale(movie) + " a second");
        // Teardown runs in the reverse order of setup. The movie is disposed before ExitMovies,
        // and TerminateQTML comes last.
        QT.DisposeMovie(movie);
        QT.ExitMovies();
        QT.TerminateQTML();

        // ComStandIn.CreateObject returns a raw IUnknown pointer for the given class GUID. That
        // pointer is handed to the ACM wrapper as an IBaseFilter pointer. The printed comparison
        // then checks whether GetComRawPtr gives back the same address.
        IUnknown* filterObject = ComStandIn.CreateObject(new Guid("56a86895-0ad4-11ce-b03a-0020af0ba770"));
        using (var filter = new TeldaZo.Multimedia.DirectShow.ACMWrapperFilter((IBaseFilter*)filterObject))
            Console.WriteLine("ACM wrapper holds the filter: " + (filter.GetComRawPtr() == filterObject));

        Console.WriteLine("QuickTime hook end: " + QT.ModuleTerminate());
        Console.WriteLine("text services hook end: " + TeldaZo.TextServices.DLL.ModuleTerminate());
        Console.WriteLine("DVD hook end: " + TeldaZo.DVD.DLL.ModuleTerminate());
        Console.WriteLine("MPEG hook end: " + TeldaZo.Multimedia.MPEG.DLL.ModuleTerminate());
        Console.WriteLine("imaging hook end: " + TeldaZo.Imaging.ImageOp.DLL.ModuleTerminate());
    }
}
