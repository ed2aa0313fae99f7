// Written for the build (the part had none), from its callers: the result file of the unattended mode, a text file in
// the output folder that the dialog appends each batch of results to.
namespace NORRIRA.RouteUtility
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;

    internal static class ResultFileHandler
    {
        /// <summary>
        /// Creates an empty result file named after the current time in <paramref name="outputFolder"/>; null when
        /// it cannot be created.
        /// </summary>
        internal static string CreateResultsFile(string outputFolder)
        {
            string fileName = Path.Combine(
                outputFolder,
                string.Format(CultureInfo.InvariantCulture, "UnattendedModeResults_{0:yyyy-MM-dd_HH-mm-ss}.txt", DateTime.Now));
            try
            {
                File.WriteAllText(fileName, string.Empty, Encoding.UTF8);
                return fileName;
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// Appends one line per result: its value, file and message, separated by tabs.
        /// </summary>
        internal static void WriteResultsToFile(string fileName, IEnumerable<ProcessResult> results)
        {
            var text = new StringBuilder();
            foreach (ProcessResult result in results)
            {
                text.AppendFormat(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}", result.Result, result.FileName, result.Message).AppendLine();
            }

            File.AppendAllText(fileName, text.ToString(), Encoding.UTF8);
        }
    }
}
