/*
 * Wraps a natively allocated VideoExportParameters block in managed properties, and adds enums
 * that name its video format and standard codes. The constructor allocates the block and builds it
 * in place. Clone gives a separate copy, and Dispose frees the block. Every property goes straight
 * through m_Imp, so the object must not be used after Dispose.
 */
using System;
using System.Threading;
using solnero.Multimedia.MPEG2Export;

namespace TeldaZo.Multimedia.MPEG {
    /// <summary>
    /// Each member has an explicit code, not its declaration position, so reordering the members
    /// keeps their meaning.
    /// </summary>
    public enum VideoFormat {
        SECAM = 3,
        NTSC = 2,
        PAL = 1,
        Unspecified = 5,
        MAC = 4
    }

    public enum VideoStandard {
        None = 0,
        MPEG_1 = 1,
        MPEG_2 = 2,
        MPEG_4 = 4
    }

    public partial class MPEGExportParameters : IDisposable, System.ICloneable {
        /// <summary>
        /// Owned by this instance; null if allocation failed or after Dispose.
        /// </summary>
        unsafe VideoExportParameters* m_Imp;

        public virtual void Dispose() {
            GC.SuppressFinalize(this);

            Dispose(true);
        }

        private unsafe void Dispose(
            bool disposing) {

            // Takes the pointer and clears the field under the lock, so two concurrent Dispose
            // calls cannot both get the same block; the delete runs after the lock is released.
            Monitor.Enter(this);

            VideoExportParameters* imp = m_Imp;
            m_Imp = null;

            Monitor.Exit(this);

            Module.delete((void*)imp);
        }

        public unsafe MPEGExportParameters() {
            m_Imp = null;

            // Allocates raw memory first, then constructs in place; if the allocation returns
            // null, m_Imp stays null.
            VideoExportParameters* pVideoParameters = (VideoExportParameters*)Module.@new((uint)sizeof(VideoExportParameters));
            // Stays false only if ConstructVideoExportParameters throws, so the finally block frees
            // the raw allocation just in that case.
            bool constructed = false;

            try {
                if (pVideoParameters != null) {
                    m_Imp = Module.ConstructVideoExportParameters(pVideoParameters);
                    constructed = true;

                    return;
                }

                m_Imp = null;
                constructed = true;
            }
            finally {
                if (!constructed) {
                    Module.delete((void*)pVideoParameters);
                }
            }
        }

        /// <summary>
        /// Takes a copy of another block, so that a clone and its source never share one.
        /// </summary>
        private unsafe MPEGExportParameters(VideoExportParameters* source) {
            // Copies the source block field by field into a new allocation, which is a shallow
            // copy of its contents.
            m_Imp = (VideoExportParameters*)Module.@new((uint)sizeof(VideoExportParameters));
            *m_Imp = *source;
        }

        /// <summary>
        /// Hands out the native pointer without giving up ownership; the pointer is invalid once
        /// Dispose frees the block.
        /// </summary>
        public unsafe VideoExportParameters* get_Imp() {
            return m_Imp;
        }

        #region ICloneable Members
        public virtual unsafe object Clone() {
            return (new MPEGExportParameters (m_Imp));
        }
        #endregion

        public int NumFrames {
            get {
                unsafe {
                    return m_Imp->m_NumFrames;
                }
            }

            set {
                unsafe {
                    m_Imp->m_NumFrames = value;
                }
            }
        }

        public int FrameWidth {
            get {
                unsafe {
                    return m_Imp->m_FrameWidth;
                }
            }

            set {
                unsafe {
                    // A width of 720 is stored as both the frame width and the source width; the
                    // height setter does the same.
                    m_Imp->m_FrameWidth		=
                    m_Imp->m_SourceWidth	= value;
                }
            }
        }

        public int FrameHeight {
            get {
                unsafe {
                    return m_Imp->m_FrameHeight;
                }
            }

            set {
                unsafe {
                    m_Imp->m_FrameHeight	=
                    m_Imp->m_SourceHeight	= value;
                }
            }
        }

        public VideoStandard VideoStandard {
            get {
                unsafe {
                    // Casts the native code directly, so a code with no named member, such as 3,
                    // gives an unnamed enum value.
                    return ((VideoStandard) m_Imp->m_VideoStandard);
                }
            }
        }

        public double BitRate {
            get {
                unsafe {
                    return m_Imp->m_BitRate;
                }
            }

            set {
                unsafe {
                    m_Imp->m_BitRate = value;
                }
            }
        }
    }
}
