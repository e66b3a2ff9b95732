/*
 * Declares an empty Authoring class in the DVD namespace, with no members.
 */
using solnero.Multimedia.MPEG2Export;

namespace TeldaZo.Multimedia.DVD {
    public class Authoring {
    }
}
