/*
 * Declares an empty MPEGExporter class in the MPEG namespace, with no members.
 */
using solnero.Multimedia.MPEG2Export;

namespace TeldaZo.Multimedia.MPEG {
    public class MPEGExporter {
    }
}
