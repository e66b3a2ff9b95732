// Stand-in for the Boost smart pointers that the native code passes around. Each is declared
// with the one member that the code reads.
namespace boost
{
    /// <summary>intrusive_ptr to the imaging manager.</summary>
    public unsafe struct bc
    {
        public dralaro.Imaging.ImagingManager* px;
    }
}
