/*
 * Wraps the runtime library's DLL initialize and terminate calls, returning 0 on success and 1
 * when either one throws.
 */
using System;
using TeldaZo.TextServices;

namespace TeldaZo.TextServices
{
    public class DLL
    {
        // module_initialize
        public static int ModuleInitialize()
        {
            int ret_value = 0;

            try
            {
                Module.__crt_dll_initialize();
            }
            catch (Exception)
            {
                // The exception is dropped; only this return code reports the failure.
                ret_value = 1;
            }

            return ret_value;
        }

        // module_terminate
        public static int ModuleTerminate()
        {
            int ret_value = 0;

            try
            {
                Module.__crt_dll_terminate();
            }
            catch (Exception)
            {
                ret_value = 1;
            }

            return ret_value;
        }
    }
}
