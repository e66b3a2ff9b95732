/*
 * Audio callbacks an exporter implements: one fills a data request, and one answers per-track
 * property queries.
 */
using System;

namespace TeldaZo.Multimedia.QuickTime {
	public interface IMovieExportAudioCallbacks
	{
		TeldaZo.Multimedia.QuickTime.QT.OSErr GetAudioData (TeldaZo.Multimedia.QuickTime.QT.MovieExportGetDataState @params);
		TeldaZo.Multimedia.QuickTime.QT.OSErr GetAudioProperty (int track_id, TeldaZo.Multimedia.QuickTime.QT.OSType propertyType, IntPtr void_ptr);
	}
}
