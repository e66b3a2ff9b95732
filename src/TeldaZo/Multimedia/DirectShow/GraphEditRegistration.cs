/*
 * A public class with only an empty parameterless constructor, so creating one does nothing.
 */
using TeldaZo.Multimedia.Exceptions;

namespace TeldaZo.Multimedia.DirectShow
{
    public class GraphEditRegistration 
    {
        public GraphEditRegistration()
        {
        }
    }
}
