/*
 * Calls Module's CRT DLL initialize and terminate routines, returning 0 on success and 1 when
 * either throws, so no exception leaves these methods.
 */
using System;

namespace TeldaZo.Imaging.ImageOp {

	public class
	DLL
	{
	
		public static int ModuleInitialize ()
		{
			int ret_val = 0;
		
			try {
			
				Module.__crt_dll_initialize();
				
			}
			catch ( System.Exception ){

				ret_val = 1;
			}
			
			return ret_val;
		}
		
		public static int ModuleTerminate ()
		{
			int ret_val = 0;
			
			try {

				Module.__crt_dll_terminate();
					
			}
			catch ( System.Exception ){
				
				ret_val = 1;
			}
			
			return ret_val;
		}
	}
	
}
