using System;
using System.Diagnostics;
using FENVAVEL.Core.Resources;

namespace FENVAVEL.Core.Diagnostics
{
    /// <summary>
    /// Helpers that trace an exception and its inner exceptions through System.Diagnostics.Trace.
    /// </summary>
    public static class TraceExtensions
    {
        /// <summary>
        /// Writes error information about an <see cref="Exception "/> to the System.Diagnostics.Trace.Listeners in the appropriate collection. 
        /// </summary>
        /// <param name="exception">Exception which is represented by all its inner exceptions.</param>
        public static void TraceException(Exception exception)
        {
            System.Diagnostics.Trace.TraceError(Messages.ExceptionOcurred);
            // The header is traced before the null check, so a null exception still writes it and
            // then throws ArgumentNullException.
            TraceExceptionDetails(exception);
        }

        public static void TraceException(Exception exception, string format, params object[] args)
        {
            // A format that does not match args throws FormatException before anything is traced.
            System.Diagnostics.Trace.TraceError(Messages.ExceptionOcurred + " " + string.Format(format, args));
            TraceExceptionDetails(exception);
        }

        private static void TraceExceptionDetails(Exception exception)
        {
            if (exception == null)
            {
                throw new ArgumentNullException("exception");
            }

            // Print every exception and its inner exceptions
            for (Exception actException = exception;
                        actException != null;
                        actException = actException.InnerException)
            {
                // One error entry per exception, outermost first; the message format takes type,
                // message and stack trace in that order.
                System.Diagnostics.Trace.TraceError(Messages.ExceptionDetails
                                                , actException.GetType()
                                                , actException.Message
                                                , actException.StackTrace);
            }
        }
    }
}
