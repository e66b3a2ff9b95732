// Native types of the product's QuickTime glue and the short names it gives helper types.
// Only pointers to them are passed; fields are declared where the code reads them by name.
using System.Runtime.InteropServices;

namespace dralaro
{
    public struct al { }
    public struct cz { }
    public struct dz { }
    namespace geometry
    {
        public struct affine_2d_t { }
        public struct linear_function_t { }
    }
    namespace Imaging
    {
        public struct CompiledImageOpBase
        {
            public struct IterationContext { }
            public struct temporary_block_proxy { }
        }
        public struct ImageOpProcessingOptions { }
    }
    namespace NET
    {
        namespace TeldaZo
        {
            namespace SyroLix
            {
                public struct DotNetUnmanagedDataDataBuffer { }
            }
        }
    }
    namespace QuickTime
    {
        public struct I_ComponentInstance { }
        /// <summary>
        /// A handle data reference: its count, the QuickTime handle that is the reference and the
        /// handle of the data it names.
        /// </summary>
        public struct I_DataReference
        {
            public int m_RefCount, m_DataRef, m_Data;
        }
        public struct I_Handle { }
        public struct I_Movie
        {
            public int m_Movie;
        }
        public struct LockedOrthoData_QTGWorld { }
        public struct quicktime_exception { }
        public struct SequenceGrabberRefImp
        {
            public int m_SGComponentInstance; public bool m_Grabbing;
        }
    }
}

namespace TeldaZo.Multimedia.QuickTime
{
    public partial class QT
    {
        // The native data sources behind a movie export from procedures.
        public struct ExportBaseDataSource { }
        public struct ExportVideoDataSource { }
        public struct ExportAudioDataSource { }
    }
}
