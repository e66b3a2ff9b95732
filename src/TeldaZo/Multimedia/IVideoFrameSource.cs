/*
 * Declares a video source with a duration that fills a LockedOrthoData with the frame for a time
 * in seconds, plus BeginRender and EndRender hooks.
 */
using System;
using System.Runtime.InteropServices;
using TeldaZo.SyroLix;
using TeldaZo.Imaging.ImageOp;

namespace TeldaZo.Multimedia
{

	public interface IVideoFrameSource
	{
		Double
		VideoSourceDuration
		{
			get;
		}

		void BeginRender ();

		[return: MarshalAs(UnmanagedType.U1)]
		bool
		RenderVideoFrameAtTime (
							LockedOrthoData frame,
							Double frame_time_s
							);

		void EndRender ();
	}

}
