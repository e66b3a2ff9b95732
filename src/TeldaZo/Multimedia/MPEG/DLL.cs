/*
 * Wraps the native runtime's startup and teardown calls in two static methods that turn any thrown
 * exception into a status code: 0 for success, 1 for failure.
 */
using System;
using solnero.Multimedia.MPEG2Export;

namespace TeldaZo.Multimedia.MPEG {

    public class DLL {
        static public unsafe int ModuleInitialize() {
            int errorCode = 0;

            try {
                Module.__crt_dll_initialize();
            }
            catch (Exception) {
                errorCode = 1;
            }

            return errorCode;
        }

        static public unsafe int ModuleTerminate() {
            int errorCode = 0;

            try {
                Module.__crt_dll_terminate();
            }
            catch (Exception) {
                errorCode = 1;
            }

            return errorCode;
        }
    }
}
