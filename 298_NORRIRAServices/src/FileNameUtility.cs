using System;
using System.Globalization;
using System.IO;

namespace NORRIRA.Services
{
    /// <summary>
    /// Helper class to add prefixes to file names.
    /// </summary>
    internal class FileNameUtility
    {
        /// <summary>
        /// Construct a new file name given an existing one with a prefix added to the filename part of the file path.
        /// Example: D:\directory\myfile.txt is added a prefix 123 and results in D:\directory\123_myfile.txt
        /// </summary>
        /// <param name="fileName">The original file name path.</param>
        /// <param name="prefix">The prefix to add.</param>
        /// <returns>The new file name.</returns>
        public static string AddPrefix(string fileName, int prefix)
        {
            return string.Format(
                CultureInfo.CurrentCulture, 
                "{0}\\{1}_{2}",
                Path.GetDirectoryName(fileName), 
                prefix, Path.GetFileName(fileName));
        }

        /// <summary>
        /// Construct a new file name given an existing one with a prefix added to the filename part of the file path
        /// and the machine name added as a sub directory.
        /// Example: D:\directory\myfile.txt is added a prefix 123 and results in D:\directory\MACHINE\123_myfile.txt
        /// </summary>
        /// <param name="fileName">The original file name path.</param>
        /// <param name="prefix">The prefix to add.</param>
        /// <returns>The new file name.</returns>
        public static string AddPrefixWithMachineName(string fileName, int prefix)
        {
            string machineName = Environment.MachineName;
            
            // remove invalid characters
            foreach (char invalidFileNameChar in Path.GetInvalidFileNameChars())
            {
                machineName = machineName.Replace(invalidFileNameChar.ToString(), string.Empty);
            }

            return string.Format(
                CultureInfo.CurrentCulture, 
                "{0}\\{1}\\{2}_{3}",
                Path.GetDirectoryName(fileName),
                machineName,
                prefix, 
                Path.GetFileName(fileName));
        }
    }
}
