/*
 * Wraps reference-counted native objects (a handle, a movie, a data reference, a component
 * instance and a sequence grabber) in managed classes that implement IDisposable and ICloneable.
 * Each wrapper's private constructor takes one count on the native pointer, and Dispose clears the
 * field before giving that count back. Clone therefore yields a second wrapper over the same
 * native object, and each wrapper must be disposed on its own. Equals tests wrapper identity while
 * == compares native pointers, so a wrapper and its clone are == but not Equals.
 * SequenceGrabberRef also forwards audio-capture calls to Module functions and turns raw component
 * results into exceptions.
 */
using dralaro;
using dralaro.QuickTime;
using TeldaZo.SyroLix;
using System;
using System.Drawing.Imaging;
using System.Reflection;

namespace TeldaZo.Multimedia.QuickTime
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]

    public unsafe partial class QTHandle : IDisposable, ICloneable
    {
        /// <summary>
        /// Null when the wrapper was built from a null pointer or has been disposed.
        /// </summary>
        private unsafe I_Handle* m_Imp;

        /// <summary>
        /// Holds one count on the shared native object; the last holder disposed destroys it.
        /// </summary>
        private QTHandle(I_Handle* imp)
        {
            // The field is assigned only after the count has been taken on a non-null pointer.
            m_Imp = null;
            if (imp != null) Module.ref_count_add_ref((synchronized_ref_count*)imp, 0);
            m_Imp = imp;
        }

        private void Dispose(bool disposing)
        {
            // The field is cleared before the release, so a second Dispose hands
            // ReleaseSharedObject a null pointer instead of giving back the same count twice.
            I_Handle* p_imp = m_Imp;
            m_Imp = null;
            Module.ReleaseSharedObject(p_imp);
        }

        public virtual void Dispose()
        {
            System.GC.SuppressFinalize(this);
            
            Dispose(true);
        }

        /// <summary>
        /// Returns the raw pointer without taking a count, so the caller must not use it after this
        /// wrapper is disposed; after Dispose it returns null.
        /// </summary>
        public I_Handle* get_Imp() { return this.m_Imp; }

        public override bool Equals(object obj)
        {
            // Only an instance compared with itself is equal here, so a clone, which shares the
            // native pointer, is not Equals to its source even though == holds.
            return (obj != null) && (obj.GetType() == typeof(QTHandle)) && ReferenceEquals(this, obj as QTHandle);
        }

        public virtual object Clone()
        {
            // After Dispose m_Imp is null, so a clone of a disposed wrapper is an empty wrapper
            // that takes no count.
            return new QTHandle(this.m_Imp);
        }

        public static bool operator ==(QTHandle c1, QTHandle c2)
        {
            // Two null references are equal, a null and a non-null are not, and two wrappers are
            // equal when they hold the same native pointer; for example h == h.Clone() is true,
            // and two disposed wrappers compare equal because both fields are null.
            return ((ReferenceEquals(c1, null) && ReferenceEquals(c2, null)) || (!ReferenceEquals(c1, null) && !ReferenceEquals(c2, null) && (c1.m_Imp == c2.m_Imp)));
        }

        public static bool operator !=(QTHandle c1, QTHandle c2) { return !(c1 == c2); }
    }

    #region QTMovie
    /// <summary>This is a wrapper for QuickTime's <c>Movie</c> type</summary>
    public unsafe partial class QTMovie : IDisposable, ICloneable
    {
        private unsafe I_Movie* m_Imp;

        /// <summary>
        /// Holds one count on the shared native object; the last holder disposed destroys it.
        /// </summary>
        private QTMovie(I_Movie* imp)
        {
            m_Imp = null;
            if (imp != null) Module.ref_count_add_ref((synchronized_ref_count*)imp, 0);
            m_Imp = imp;
        }

        private void Dispose(bool disposing)
        {
            I_Movie* p_imp = m_Imp;
            m_Imp = null;
            Module.ReleaseSharedObject(p_imp);
        }

        public virtual void Dispose()
        {
            System.GC.SuppressFinalize(this);
            
            Dispose(true);
        }

        /// <summary>
        /// Same rule as QTHandle.get_Imp: no count is taken for the caller.
        /// </summary>
        public I_Movie* get_Imp() { return this.m_Imp; }

        /// <summary>The QuickTime <c>Movie</c> that the native object holds.</summary>
        private int ToQT { get { return m_Imp->m_Movie; } }

        /// <summary>Returns the <c>Movie's</c> TimeUnitsPerSecond. </summary>
        public double TimeUnitsPerSecond { get { return Module.GetMovieTimeScale(ToQT); } }

        public override bool Equals(object obj)
        {
            // Reference identity only; a subclass instance never passes the exact-type check.
            return (obj != null) && (obj.GetType() == typeof(QTMovie)) && ReferenceEquals(this, obj as QTMovie);
        }

        public virtual object Clone()
        {
            // The new wrapper takes its own count, so disposing the source leaves the clone's
            // native movie alive.
            return new QTMovie(this.m_Imp);
        }

        public static bool operator ==(QTMovie c1, QTMovie c2)
        {
            // Pointer comparison, as in QTHandle; disposed wrappers hold null and compare equal to
            // each other.
            return ((ReferenceEquals(c1, null) && ReferenceEquals(c2, null)) || (!ReferenceEquals(c1, null) && !ReferenceEquals(c2, null) && (c1.m_Imp == c2.m_Imp)));
        }

        public static bool operator !=(QTMovie c1, QTMovie c2) { return !(c1 == c2); }
    }
    #endregion

    #region QTDataReference
    /// <summary>This is a wrapper for QuickTime's <c>Handle</c> type.</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
    public unsafe partial class QTDataReference : IDisposable, ICloneable
    {
        private unsafe I_DataReference* m_Imp;

        /// <summary>
        /// Holds one count on the shared native object; the last holder disposed destroys it.
        /// </summary>
        private QTDataReference(I_DataReference* imp)
        {
            m_Imp = null;
            if (imp != null) Module.ref_count_add_ref((synchronized_ref_count*)imp, 0);
            m_Imp = imp;
        }

        private void Dispose(bool disposing)
        {
            // Cleared first, as in QTHandle.Dispose, so a repeated Dispose passes null.
            I_DataReference* p_imp = m_Imp;
            m_Imp = null;
            Module.ReleaseSharedObject(p_imp);
        }

        public virtual void Dispose()
        {
            System.GC.SuppressFinalize(this);
            Dispose(true);
        }

        /// <summary>
        /// No count is taken for the caller; null after Dispose.
        /// </summary>
        public I_DataReference* get_Imp() { return this.m_Imp; }

        public override bool Equals(object obj)
        {
            return (obj != null) && (obj.GetType() == typeof(QTDataReference)) && ReferenceEquals(this, obj as QTDataReference);
        }

        public virtual object Clone()
        {
            return new QTDataReference(this.m_Imp);
        }

        public static bool operator ==(QTDataReference c1, QTDataReference c2)
        {
            return ((ReferenceEquals(c1, null) && ReferenceEquals(c2, null)) || (!ReferenceEquals(c1, null) && !ReferenceEquals(c2, null) && (c1.m_Imp == c2.m_Imp)));
        }

        public static bool operator !=(QTDataReference c1, QTDataReference c2) { return !(c1 == c2); }

        /// <summary>
        /// Passes no file name, so no name is supplied for importers.
        /// </summary>
        public static QTDataReference FromHandle(LQData src_data)  { return QTDataReference.FromHandle(src_data, null); }

        /// <summary>
        /// A handle data reference over the bytes of src_data; file_name, when given, names the
        /// data for importers that look at its extension.
        /// </summary>
        public static QTDataReference FromHandle(LQData src_data, string file_name)
        {
            // The buffer pointer of src_data goes straight to the native call, and the returned
            // pointer is wrapped through the private constructor, which takes a count when it is
            // non-null.
            return new QTDataReference(Module.NewHandleDataReference(src_data.GetRawDataBufferPtr(), file_name));
        }
    }
    #endregion

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Portability", "CA1901:PInvokeDeclarationsShouldBePortable")]
    public unsafe partial class QTComponentInstance : IDisposable, ICloneable
    {
        /// <summary>
        /// No accessor exposes this pointer, so in the code shown it is used only by ==, Clone and
        /// Dispose.
        /// </summary>
        private unsafe I_ComponentInstance* m_Imp;

        /// <summary>
        /// Holds one count on the shared native object; the last holder disposed destroys it.
        /// </summary>
        private QTComponentInstance(I_ComponentInstance* imp)
        {
            m_Imp = null;
            if (imp != null) Module.ref_count_add_ref((synchronized_ref_count*)imp, 0);
            m_Imp = imp;
        }

        private void Dispose(bool disposing)
        {
            // Cleared before release, so a second Dispose passes null.
            I_ComponentInstance* p_imp = m_Imp;
            m_Imp = null;
            Module.ReleaseSharedObject(p_imp);
        }

        public virtual void Dispose()
        {
            System.GC.SuppressFinalize(this);
            Dispose(true);
        }

        public override bool Equals(object obj)
        {
            return (obj != null) && (obj.GetType() == typeof(QTComponentInstance)) && ReferenceEquals(this, obj as QTComponentInstance);
        }

        public virtual object Clone()
        {
            // Shares the native instance and takes another count; each clone needs its own
            // Dispose.
            return new QTComponentInstance(this.m_Imp);
        }

        public static bool operator ==(QTComponentInstance c1, QTComponentInstance c2)
        {
            return ((ReferenceEquals(c1, null) && ReferenceEquals(c2, null)) || (!ReferenceEquals(c1, null) && !ReferenceEquals(c2, null) && (c1.m_Imp == c2.m_Imp)));
        }

        public static bool operator !=(QTComponentInstance c1, QTComponentInstance c2) { return !(c1 == c2); }
    }
    
    /// <summary>
    /// Capture wrapper whose members override IAudioCapture and forward to Module functions or to
    /// sequence-grabber calls on the component instance held by the native object.
    /// </summary>
    public unsafe class SequenceGrabberRef : IAudioCapture, IDisposable, ICloneable
    {
        /// <summary>
        /// Besides the count, the native object carries m_SGComponentInstance and m_Grabbing, which
        /// the members below read.
        /// </summary>
        private unsafe SequenceGrabberRefImp* m_Imp;

        /// <summary>
        /// m_Imp stays null until Module.ref_count_add_ref has been called on a non-null imp; a null imp gives a
        /// wrapper whose Dispose does nothing.
        /// </summary>
        private SequenceGrabberRef(SequenceGrabberRefImp* imp)
        {
            m_Imp = null;
            if (imp != null) Module.ref_count_add_ref((synchronized_ref_count*)imp, 0);
            m_Imp = imp;
        }

        public override void Dispose()
        {
            System.GC.SuppressFinalize(this);
            
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            // Unlike the other wrappers, release is done here directly, and the null check makes a
            // repeated Dispose do nothing.
            if (m_Imp != null)
            {
                SequenceGrabberRefImp* p_imp = m_Imp;
                m_Imp = null;
                // The shared native object is deleted only when Module.ref_count_release returns zero for it, so
                // other wrappers holding the same pointer keep it alive.
                if ((p_imp != null) && (Module.ref_count_release((synchronized_ref_count*)p_imp) == 0))
                {
                    // The grabber is torn down while the native object still exists, and only then
                    // is the object deleted.
                    Module.DestroySequenceGrabber(p_imp);
                    Module.delete(p_imp);
                }
            }
        }

        /// <summary>
        /// This and every member below dereference m_Imp, so they may be called only on a wrapper
        /// built from a non-null pointer that has not been disposed. A zero component instance
        /// reads as not initialized.
        /// </summary>
        public override bool IsGrabberInitialized { get { return m_Imp->m_SGComponentInstance != 0; } }

        public override bool IsGrabbing { get { return m_Imp->m_Grabbing != false; } }

        public override void SetSettings(IUnmanagedData settings_data)
        {
            // The settings buffer is handed to Module unchanged; how it is read is decided there.
            Module.SetSequenceGrabberSettings(m_Imp, settings_data);
        }

        public override void GetSettings(IUnmanagedData settings_data)
        {
            Module.GetSequenceGrabberSettings(m_Imp, settings_data);
        }

        public override bool PoseSettingsDialog()
        {
            return Module.PoseSequenceGrabberSettingsDialog(m_Imp);
        }

        public override double MeterLevel() { return Module.GetSequenceGrabberMeterLevel(m_Imp); }

        public override void CaptureIdle()
        {
            // The raw SGIdle result is cast to ComponentResult and checked, so an error result
            // surfaces as an exception.
            QT.ThrowExceptionIfError((QT.ComponentResult)Module.SGIdle(m_Imp->m_SGComponentInstance));
        }

        public override void PrepareCapture(string file_path, IUnmanagedData settings_data)
        {
            // The target file path and the settings both go to the native prepare step.
            Module.SequenceGrabberPrepareCapture(m_Imp, file_path, settings_data);
        }

        public override void StartCapture()
        {
            // Starts recording on the component instance; an error result is raised as an
            // exception.
            QT.ThrowExceptionIfError((QT.ComponentResult)Module.SGStartRecord(m_Imp->m_SGComponentInstance));
        }

        public override void PauseCapture()
        {
            // A pause flag of 1 pauses; UnpauseCapture passes 0 to resume.
            QT.ThrowExceptionIfError((QT.ComponentResult)Module.SGPause(m_Imp->m_SGComponentInstance, 1));
        }

        public override void UnpauseCapture()
        {
            QT.ThrowExceptionIfError((QT.ComponentResult)Module.SGPause(m_Imp->m_SGComponentInstance, 0));
        }

        public override bool StopCapture(LQData audio_data)
        {
            // audio_data is passed through, and the bool comes straight from
            // Module.SequenceGrabberStopCapture.
            return Module.SequenceGrabberStopCapture(m_Imp, audio_data);
        }

        public override bool Equals(object obj)
        {
            return (obj != null) && (obj.GetType() == typeof(SequenceGrabberRef)) && ReferenceEquals(this, obj as SequenceGrabberRef);
        }

        public virtual object Clone()
        {
            // Shares m_Imp and takes another count, so the grabber is destroyed only after every
            // clone is disposed.
            return new SequenceGrabberRef(m_Imp);
        }

        public static bool operator ==(SequenceGrabberRef c1, SequenceGrabberRef c2)
        {
            // True when both references are null or both hold the same native pointer.
            return ((ReferenceEquals(c1, null) && ReferenceEquals(c2, null)) || (!ReferenceEquals(c1, null) && !ReferenceEquals(c2, null) && (c1.m_Imp == c2.m_Imp)));
        }

        public static bool operator !=(SequenceGrabberRef c1, SequenceGrabberRef c2) { return !(c1 == c2); }
    }
}
