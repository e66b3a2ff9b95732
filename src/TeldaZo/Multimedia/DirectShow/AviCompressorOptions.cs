/*
 * Base for per-codec compressor settings: each virtual method reports failure with false or
 * returns an empty blurb, so a subclass overrides only what it supports.
 */
using System.Runtime.InteropServices;

namespace TeldaZo.Multimedia.DirectShow
{
    public class AviCompressorOptions
    {
       /// <summary>
       /// U1 makes the bool cross an interop boundary as a single byte.
       /// </summary>
       [return: MarshalAs(UnmanagedType.U1)]
       public virtual bool SetCompressorOptions(string compressor_name, BaseFilter filter) 
       {
           return false;
       }

       [return: MarshalAs(UnmanagedType.U1)]
       public virtual bool GetCompressorOptions(string compressor_name, BaseFilter filter) 
       {
           return false;
       }

       public virtual string GetCodecVariantBlurb() 
       {
           return "";
       }
    }
}
