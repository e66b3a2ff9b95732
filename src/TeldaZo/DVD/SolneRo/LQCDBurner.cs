namespace TeldaZo.DVD.SolneRo
{
  using System;
  using dralaro.NET.System.Drawing;
  using System.Drawing.Imaging;
  using dralaro;
  using System.Threading;

  /// <summary>
  /// A utility class for burning data discs.
  /// </summary>
  public class LQCDBurner : IDisposable
  {
    private unsafe LQCDBurnerImp* m_Imp;

    /// <summary>
    /// Releases objects allocated in ths class.
    /// </summary>
    public virtual void Dispose()
    {
      GC.SuppressFinalize(this);
      Dispose(true);
    }

    private unsafe void Dispose(bool disposing)
    {
      // Take and clear the pointer under the lock so only one caller releases it; later Dispose
      // calls see null and do nothing.
      Monitor.Enter(this);
      LQCDBurnerImp* imp = m_Imp;
      m_Imp = null;
      Monitor.Exit(this);

      // Destroy and free only when the last reference is released.
      if (imp != null && Module.ref_count_release((dralaro.synchronized_ref_count*)imp) == 0)
      {
        Module.DestroyLQCDBurnerImp(imp);
        Module.delete((void*)imp);
      }
    }

    /// <summary>
    /// Initializes a new instance of the LQCDBurner class.
    /// </summary>
    public unsafe LQCDBurner()
    {
      m_Imp = null;
      LQCDBurnerImp* allocated = (LQCDBurnerImp*)Module.@new((uint)sizeof(LQCDBurnerImp));
      bool constructed = false;
      LQCDBurnerImp* imp;
      try
      {
        if (allocated != null)
        {
          imp = Module.ConstructLQCDBurnerImp(allocated);
          constructed = true;
        }
        else
        {
          imp = null;
          constructed = true;
        }
      }
      finally
      {
        // If the native constructor throws, the raw block is freed here.
        if (!constructed)
        {
          Module.delete((void*)allocated);
        }
      }
      m_Imp = imp;
      if (imp != null)
      {
        // This is the reference that Dispose releases.
        Module.ref_count_add_ref((dralaro.synchronized_ref_count*)imp, 0);
      }
    }
  }
}
