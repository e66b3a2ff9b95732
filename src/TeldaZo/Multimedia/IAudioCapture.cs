/*
 * Defines the abstract contract for audio capture: settings move in and out through
 * IUnmanagedData, a capture is prepared with a file path and settings, then started, paused,
 * unpaused and stopped into an LQData, with a meter level and an idle hook. No call order is
 * enforced here; implementers decide it.
 */
using System;
using System.Runtime.InteropServices;
using TeldaZo.SyroLix;

namespace TeldaZo.Multimedia {

	[Microsoft.VisualC.MiscellaneousBits(1)]
	public abstract class IAudioCapture : IDisposable
	{
		public abstract
		bool
		IsGrabberInitialized
		{
			// U1 marshals each bool as a single byte, matching the other bool members below.
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		public abstract
		bool
		IsGrabbing
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}
			
		public abstract
		void
		SetSettings (IUnmanagedData settings_data);			
		
		public abstract
		void
		GetSettings (IUnmanagedData settings_data);
		
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract
		bool
		PoseSettingsDialog ();
		
		public abstract
		void
		PrepareCapture (
					String file_path,
					IUnmanagedData settings_data
					);
		
		
		public abstract
		void
		StartCapture (
				);
		
		public abstract
		void
		PauseCapture ();
		
		public abstract
		void
		UnpauseCapture ();
		
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract
		bool
		StopCapture (
				LQData audio_data
				);
		
		public abstract
		Double
		MeterLevel ();
		
		public abstract
		void
		CaptureIdle ();
                        

		public abstract
		void
		Dispose ();
		
	}

}
