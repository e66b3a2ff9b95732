using TeldaZo.Multimedia.Util;

namespace TeldaZo.Multimedia.DirectShow
{
}
