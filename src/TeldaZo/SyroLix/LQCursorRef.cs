/*
 * Wraps a reference-counted native cursor record so that several managed objects can share it.
 * Each wrapper built from a pointer, including through Clone, adds a count, and its Dispose gives
 * that count back once. The release that reaches zero runs Module.cleanup and then frees the
 * record. The record stores the count at its start, a handle at byte offset 4 and a GCHandle to
 * the managed Cursor at byte offset 8.
 */
namespace TeldaZo.SyroLix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using dralaro;

    public class LQCursorRef : System.IDisposable, System.ICloneable
    {
        private unsafe LQCursorRefImp* m_Imp;

        private unsafe LQCursorRef(LQCursorRefImp* imp)
        {
            this.m_Imp = ((LQCursorRefImp*)0);
            if (imp != null)
            {
                Module.ref_count_add_ref((synchronized_ref_count*)imp, 0);
            }
            m_Imp = imp;
        }

        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
            this.Dispose(true);
        }

        private unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            var lqCursorRefImp = default(LQCursorRefImp*);
            try
            {
                // The pointer is taken and cleared under the lock, so two Dispose calls on one
                // wrapper release the count only once.
                Monitor.Enter(this);
                lqCursorRefImp = this.m_Imp;
                this.m_Imp = default(LQCursorRefImp*);
            }
            finally
            {
                Monitor.Exit(this);
            }
            if (lqCursorRefImp == null)
            {
                return;
            }
            if (Module.ref_count_release((synchronized_ref_count*)lqCursorRefImp) == 0)
            {
                // cleanup runs before delete, while the record and its fields can still be read.
                Module.cleanup(lqCursorRefImp);
                Module.delete((void*)lqCursorRefImp);
            }
        }

        public unsafe System.IntPtr Handle
        {
            get
            {
                var handle = default(System.IntPtr);
                handle = new IntPtr(*((int*)((byte*)this.m_Imp + 4)));
                return handle;
            }
        }

        public unsafe System.Windows.Forms.Cursor Cursor
        {
            get
            {
                var handlePtr = default(System.IntPtr);
                handlePtr = new IntPtr(*((int*)((byte*)this.m_Imp + 8)));
                // The stored int is turned back into a GCHandle whose Target is the Cursor object.
                var gcHandle = (System.Runtime.InteropServices.GCHandle)handlePtr;
                return (System.Windows.Forms.Cursor)gcHandle.Target;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            int result;
            // Equals is true only for the very same wrapper, while == compares native pointers, so
            // a clone is == to its source but not Equals to it.
            if (obj != null && obj.GetType() == typeof(LQCursorRef) && (object)this == (object)(obj as LQCursorRef))
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            return (byte)result != 0;
        }

        public virtual unsafe object Clone()
        {
            return new LQCursorRef(this.m_Imp);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(LQCursorRef c1, LQCursorRef c2)
        {
            if ((object)c1 == null)
            {
                return (object)c2 == null;
            }
            if ((object)c2 == null)
            {
                return false;
            }
            return c1.m_Imp == c2.m_Imp;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(LQCursorRef c1, LQCursorRef c2)
        {
            return !(c1 == c2);
        }
    }
}
