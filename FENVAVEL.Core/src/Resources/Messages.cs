namespace FENVAVEL.Core.Resources
{
    /// <summary>
    /// Message texts used by FENVAVEL.Core.
    /// </summary>
    internal static class Messages
    {
        /// <summary>
        /// {0}: assembly qualified type name, {1}: type name, {2}: parameter types.
        /// </summary>
        internal const string AppropriateCtorNotFound = "The type '{0}' has no public constructor {1}({2}).";

        /// <summary>
        /// Headline of a traced exception.
        /// </summary>
        internal const string ExceptionOcurred = "An exception occurred.";

        /// <summary>
        /// {0}: exception type, {1}: message, {2}: stack trace.
        /// </summary>
        internal const string ExceptionDetails = "Exception: {0}\nMessage: {1}\nStack trace: {2}";
    }
}
