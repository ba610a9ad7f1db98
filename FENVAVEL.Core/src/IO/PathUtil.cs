using System;
using System.IO;

namespace FENVAVEL.Core.IO
{
    public class PathUtil
    {
        /// <summary>
        /// Builds a path to a unique file name using the specified 
        /// arguments. If a file exists with the given path, the 
        /// method attempts to create more unique paths by inserting a
        /// number into the base path.
        /// </summary>
        /// <param name="path">base path to the directory to store the file</param>
        /// <param name="prefix">defines the first part of the file name</param>
        /// <param name="extension">the file extension</param>
        /// <returns>Path to a unique file.</returns>
        /// <remarks>Unique uses current timestamp included in the file
        /// name.
        /// </remarks>
        public static string GetUniqueFileName(string path
                                             , string prefix
                                             , string extension)
        {
            // Local time to the second: calls in the same second share the timestamp and fall back
            // to a sequence number.
            String timestamp = DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss");
            // The trailing dot gives ChangeExtension an empty extension to replace, e.g. prefix
            // "app" and ".log" give "app_<timestamp>.log".
            String uniqueFileName = Path.Combine(path,Path.ChangeExtension(string.Format("{0}_{1}.",prefix,timestamp),extension));

            Int32 seqNo = 0;
            // The name is only known free at the moment of the check; no file is created here.
            while (File.Exists(uniqueFileName))
            {
                // search for next free file name
                uniqueFileName = Path.Combine(path,Path.ChangeExtension(string.Format("{0}_{1}_{2}.",prefix,timestamp,++seqNo),extension));
            }

            return uniqueFileName;
        }
    }
}
