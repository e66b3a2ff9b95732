namespace TeldaZo.DVD
{
  using System;

  /// <summary>
  /// Provides DLL entry point methods. Do not invoke directly.
  /// </summary>
  public class DLL
  {
    /// <summary>
    /// Called when assembly is first loaded. Do not call directly.
    /// </summary>
    /// <returns></returns>
    public static int ModuleInitialize()
    {
      // Returns 0 on success and 1 if CRT initialization throws; the exception is swallowed rather
      // than passed to the caller.
      int ret = 0;
      try
      {
        Module.__crt_dll_initialize();
      }
      catch (Exception)
      {
        ret = 1;
      }
      return ret;
    }

    /// <summary>
    /// Called when assembly is unloaded. Do not call directly.
    /// </summary>
    /// <returns></returns>
    public static int ModuleTerminate()
    {
      // Same contract as ModuleInitialize: 0 on success, 1 if termination throws.
      int ret = 0;
      try
      {
        Module.__crt_dll_terminate();
      }
      catch (Exception)
      {
        ret = 1;
      }
      return ret;
    }
  }
}
