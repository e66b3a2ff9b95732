/*
 * Holds one process-wide native ImagingManager, created when the class is first used, and converts
 * between this library's CompositingMode and the System.Drawing one.
 */
namespace TeldaZo.Imaging.ImageOp {
	unsafe public class
	ImageOpGlobals
	{
	
		/// <summary>
		/// Native pointer set once in the private constructor; nothing in this class frees it.
		/// </summary>
		private	dralaro.Imaging.ImagingManager*		m_ImagingManager;
	
		static ImageOpGlobals						sGlobals = null;
	
		static
		ImageOpGlobals ()
		{
			// The static constructor runs once, so GetGlobals and GetImagingManager always share
			// this single instance.
			ImageOpGlobals.sGlobals = new ImageOpGlobals();
		}
	
		/// <summary>
		/// Creates the imaging manager that the shared instance holds.
		/// </summary>
		private
		ImageOpGlobals ()
		{
			// Memory of the struct's size is allocated with Module.@new and passed to
			// ImagingManager_ctor, whose returned pointer is the one kept.
			m_ImagingManager = Module.ImagingManager_ctor (
					(dralaro.Imaging.ImagingManager*)Module.@new ((uint)sizeof(dralaro.Imaging.ImagingManager))
					);
		}
		
		public static
		ImageOpGlobals
		GetGlobals ()
		{
			return ImageOpGlobals.sGlobals;
		}
		
		public static
		unsafe
		dralaro.Imaging.ImagingManager*
		GetImagingManager ()
		{
			return ImageOpGlobals.sGlobals.m_ImagingManager;
		}
		
		public static
		System.Drawing.Drawing2D.CompositingMode
		ImageOpToNetDrawing (
							TeldaZo.Imaging.ImageOp.CompositingMode comp_mode_img
							)
		{
			switch ( comp_mode_img ) {
			case TeldaZo.Imaging.ImageOp.CompositingMode.SourceCopy :
				return System.Drawing.Drawing2D.CompositingMode.SourceCopy;
			case TeldaZo.Imaging.ImageOp.CompositingMode.SourceOver :
				return System.Drawing.Drawing2D.CompositingMode.SourceOver;
			}
			
			// DestinationOver and PlusLighter have no case above, so converting either of them
			// reaches this throw.
			throw new ImagingException (
					"CompositingMode not handled by .NET."
					);
		}
		
		public static
		TeldaZo.Imaging.ImageOp.CompositingMode
		NetDrawingToImageOp (
						System.Drawing.Drawing2D.CompositingMode comp_mode_net
						)
		{
			// Any value outside the two cases below, such as an integer cast to the enum, yields
			// this SourceCopy default.
			TeldaZo.Imaging.ImageOp.CompositingMode ret_val = 
								TeldaZo.Imaging.ImageOp.CompositingMode.SourceCopy;
									
			switch ( comp_mode_net ) {
			case System.Drawing.Drawing2D.CompositingMode.SourceCopy :
				ret_val = TeldaZo.Imaging.ImageOp.CompositingMode.SourceCopy;
				break;
			
			case System.Drawing.Drawing2D.CompositingMode.SourceOver :
				ret_val = TeldaZo.Imaging.ImageOp.CompositingMode.SourceOver;
				break;
			}
			
			return ret_val;
		}
	}
	
}
