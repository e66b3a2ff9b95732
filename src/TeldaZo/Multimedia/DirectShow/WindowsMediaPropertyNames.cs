/*
 * A public class holding only an empty parameterless constructor, so an instance carries nothing.
 */
namespace TeldaZo.Multimedia.DirectShow
{
    public class WindowsMediaPropertyNames
    {
        public WindowsMediaPropertyNames()
        { }
    }
}
