/*
 * Video callback that answers per-track property queries, with the value passed through a raw
 * pointer.
 */
using System;

namespace TeldaZo.Multimedia.QuickTime {
	public interface IMovieExportVideoCallbacks
	{
		TeldaZo.Multimedia.QuickTime.QT.OSErr GetVideoProperty (int track_id, TeldaZo.Multimedia.QuickTime.QT.OSType propertyType, IntPtr void_ptr);
	}
}
