/*
 * Declares an export's controller: a cancel flag, a stored exception, progress as a current value
 * within begin and end, and completion.
 */
using System;
using TeldaZo.SyroLix;
using TeldaZo.Imaging.ImageOp;

namespace TeldaZo.Multimedia
{
	public interface IExportControl
	{
		ICancellable
		ExportCancellable
		{
			get;
		}

		Exception
		ExportException
		{
			get;
		}

		void NotifyExportProgress (
					double cur,
					double beg,
					double end
					);

		void NotifyExportFinished (Exception ex);
	}

}
