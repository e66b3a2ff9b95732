/*
 * Wraps native size, section and locked-data records that are reached through raw pointers and
 * freed with Module.delete. OrthoDataSize lays out an int dimension count followed by one int
 * length for each dimension, and FromSizes fills a two-dimensional one. OrthoDataSection reads its
 * count and a data address from the same kind of leading-int layout. LockedOrthoData shares one
 * native object among wrappers through a reference count, so Clone adds a count and each Dispose
 * removes one.
 */
namespace TeldaZo.Imaging.ImageOp
{
  using System;
  using System.Runtime.InteropServices;
  using dralaro.Imaging;

  public class ImagingException : System.ApplicationException
  {
    public ImagingException(string message, System.Exception innerException) : 
        base(message, innerException)
    {
    }


    public ImagingException(string message) : 
        base(message)
    {
    }
  }

  public partial class OrthoDataSize : System.IDisposable
  {
      private unsafe ortho_data_size_n_t *m_Imp;

    /// <summary>
    /// Allocates a native size of num_dim dimensions: the count, then one int length a dimension.
    /// </summary>
    private unsafe OrthoDataSize(uint num_dim)
    {
      // For num_dim 2 this asks for 4 + 2*4 = 12 bytes: the count at offset 0 and the lengths at
      // offsets 4 and 8.
      m_Imp = (ortho_data_size_n_t*)Module.@new(4u + num_dim * 4u);
      *((int*)m_Imp) = (int)num_dim;
    }

    public virtual void Dispose()
    {
      GC.SuppressFinalize(this);
      Dispose(true);
    }

    protected unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Clearing m_Imp after the delete makes a second Dispose skip the native call; the disposing
      // flag does not change what is freed.
      if (m_Imp != null)
        {
        Module.delete((void*)m_Imp);
        }
      m_Imp = null;
    }

    public unsafe uint NumDim
    {
        get
        {
            return (uint)(*((int*)this.m_Imp));
        }
      }

    public unsafe ortho_data_size_n_t *Imp
    {
        get
        {
            return this.m_Imp;
        }
      }

    public static unsafe OrthoDataSize FromSizes(uint l_0, uint l_1)
    {
      OrthoDataSize size;
      size = new OrthoDataSize(2u);
      *((int*)size.Imp) = 2;
      *((int*)((byte*)size.Imp + 4)) = (int)l_0;
      *((int*)((byte*)size.Imp + 8)) = (int)l_1;
      return size;
    }
  }

  public class OrthoDataSection : System.IDisposable
  {
      private unsafe ortho_data_section_n_t *m_Imp;

    public virtual void Dispose()
    {
      GC.SuppressFinalize(this);
      Dispose(true);
    }

    protected unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (m_Imp != null)
        {
        Module.delete((void*)m_Imp);
        }
      m_Imp = null;
    }

    public unsafe uint NumDim
    {
        get
        {
            return (uint)(*((int*)this.m_Imp));
        }
      }

    public unsafe System.IntPtr DataPtr
    {
        get
        {
            var dataPtr = default(System.IntPtr);
            // The address is read as a 32-bit int at byte offset 4, after the dimension count.
            dataPtr = new IntPtr(*((int*)((byte*)this.m_Imp + 4)));
            return dataPtr;
        }
      }

    public unsafe ortho_data_section_n_t *Imp
    {
        get
        {
            return this.m_Imp;
        }
      }
  }
    public partial class LockedOrthoData : System.IDisposable, System.ICloneable
    {
        private unsafe I_LockedOrthoData* m_Imp;

        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        public unsafe I_LockedOrthoData* Imp
        {
            get
            {
                return this.m_Imp;
            }
        }

        /// <summary>
        /// A clone holds one more count on the same native data (the int after its vtable).
        /// </summary>
        private unsafe LockedOrthoData(I_LockedOrthoData* imp)
        {
            if (imp != null)
            {
                Module.ref_count_add_ref((dralaro.synchronized_ref_count*)((byte*)imp + sizeof(void*)), 0);
            }
            m_Imp = imp;
        }

        public virtual unsafe object Clone()
        {
            return new LockedOrthoData(m_Imp);
        }

        /// <summary>
        /// Releases this wrapper's count once; the last holder frees the native data.
        /// </summary>
        protected unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            I_LockedOrthoData* imp = m_Imp;
            m_Imp = null;
            // The count lives one pointer past the start of the object, and only the release that
            // brings it to zero deletes the object, so other clones keep a live pointer until
            // then.
            if (imp != null && Module.ref_count_release((dralaro.synchronized_ref_count*)((byte*)imp + sizeof(void*))) == 0)
            {
                Module.delete((void*)imp);
            }
        }
    }
}
