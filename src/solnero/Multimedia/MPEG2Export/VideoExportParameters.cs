using System.Runtime.InteropServices;

namespace solnero.Multimedia.MPEG2Export
{
    /// <summary>
    /// The native MPEG-2 video export settings block (272 bytes). Only the fields that the managed
    /// wrapper reads by name are declared; the rest of the block is kept as it is.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 272)]
    public struct VideoExportParameters
    {
        public int m_NumFrames;
        public int m_FrameWidth;
        public int m_FrameHeight;
        public int m_SourceWidth;
        public int m_SourceHeight;
        public int m_VideoStandard;
        public double m_BitRate;
    }
}
