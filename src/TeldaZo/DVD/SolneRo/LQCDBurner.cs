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
      LQCDBurnerImp* tempMImp = m_Imp;
      m_Imp = null;
      Monitor.Exit(this);

      // Destroy and free only when the last reference is released.
      if (tempMImp != null && Module.ref_count_release((dralaro.synchronized_ref_count*)tempMImp) == 0)
      {
        Module.DestroyLQCDBurnerImp(tempMImp);
        Module.delete((void*)tempMImp);
      }
    }

    /// <summary>
    /// Initializes a new instance of the LQCDBurner class.
    /// </summary>
    public unsafe LQCDBurner()
    {
      m_Imp = null;
      LQCDBurnerImp* allocated = (LQCDBurnerImp*)Module.@new(44u);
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
        // If the native constructor throws, the raw 44-byte block is freed here.
        if (!constructed)
        {
          Module.delete((void*)allocated);
        }
      }
      m_Imp = imp;
      LQCDBurnerImp* impRef = m_Imp;
      if (impRef != null)
      {
        // This is the reference that Dispose releases.
        Module.ref_count_add_ref((dralaro.synchronized_ref_count*)impRef, 0);
      }
    }
  }
}
