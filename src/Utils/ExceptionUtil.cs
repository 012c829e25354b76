/*
 * Formats an exception as text: its type, its message and, only when showStackTrace is true, its
 * stack trace. Each inner exception follows in turn. A null exception gives an empty string.
 */
using System;

namespace OutlookWebdesktopConnector.Utils {
    public static class ExceptionUtil {
        public static string GetExceptionDetails(Exception ex, bool? showStackTrace = true) {

            return ex == null ? string.Empty : (
                "Error: " + ex.GetType() + ": "  + ex.Message + 
                ((showStackTrace == true && !string.IsNullOrEmpty(ex.StackTrace))
                    ? Environment.NewLine + "Stack Trace: " + ex.StackTrace
                    : string.Empty)
                 + GetInnerExceptionDetails(ex, showStackTrace)
            );
        }

        /// <summary>
        /// Calls back into GetExceptionDetails, so a chain of inner exceptions nests to any depth.
        /// </summary>
        private static string GetInnerExceptionDetails(Exception ex, bool? showStackTrace = true) {
            return ex.InnerException == null
                       ? string.Empty
                       : Environment.NewLine + Environment.NewLine + "Inner Exception: " + Environment.NewLine + GetExceptionDetails(ex.InnerException, showStackTrace);
        }
    }
}
