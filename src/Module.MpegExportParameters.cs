using solnero.Multimedia.MPEG2Export;

internal unsafe partial class Module
{
    /// <summary>
    /// Constructs the export-parameter block in place: every field starts at zero.
    /// </summary>
    public static VideoExportParameters* ConstructVideoExportParameters(VideoExportParameters* self)
    {
        *self = default(VideoExportParameters);
        return self;
    }
}
