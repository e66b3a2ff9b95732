/*
 * Defines numeric enums for graph event codes, timeline object kinds, pin direction and pin
 * matching, filter state, and a WMT version.
 */
using System;

namespace TeldaZo.Multimedia.DirectShow
{
    public enum EventCode
    {
        Complete = 0x01,
        UserAbort = 0x02,
        ErrorAbort = 0x03,
        Time = 0x04,
        Repaint = 0x05,
        None = 0x00
    }

    /// <summary>
    /// Values are single bits (0x2, 0x4, 0x10, 0x80) rather than a sequence.
    /// </summary>
    public enum TimelineMajorTypeEnum
    {
        TIMELINE_MAJOR_TYPE_EFFECT = 0x10,
        TIMELINE_MAJOR_TYPE_SOURCE = 0x4,
        TIMELINE_MAJOR_TYPE_TRACK = 0x2,
        TIMELINE_MAJOR_TYPE_GROUP = 0x80,
    }

    public enum PinDirection
    {
        Input = 0,
        Output = 1
    }

    /// <summary>
    /// Flags combine, e.g. Direction | MediaType is 5; this enum is internal to the assembly.
    /// </summary>
    [Flags]
    enum PinMatchFlags 
    {
        None = 0,
        Direction = 1,
        Connection = 2,
        MediaType = 4      
    }

    public enum FilterState
    {
        Stopped=0,
        Paused=1,
        Running=2
    }

    /// <summary>
    /// Members are listed out of numeric order; VER_4_0 (0x40000) is the smallest.
    /// </summary>
    public enum WMT_VERSION
    {
        VER_7_0 = 0x000070000,
        VER_4_0 = 0x000040000,
        VER_8_0 = 0x000080000,
        VER_9_0 = 0x000090000,
    }
}
