using System.Collections.ObjectModel;
using System.IO;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// Writes an entire text file 
    /// </summary>
    public sealed class TextFileWriter
    {
        /// <summary>
        /// Writes to a file - target file should not be locked / In use.
        /// </summary>
        /// <param name="fileName">Full filename and path for file</param>
        /// <param name="rawFileData">List of strings to be written to file</param>
        /// <returns>True if writting done succesfully</returns>
        public static bool WriteFile(string fileName, ReadOnlyCollection<string> rawFileData)
        {
            bool resultIsOk = false;

            // A null or empty list returns false without creating or touching the file.
            if (rawFileData != null && rawFileData.Count > 0)
            {
                using (TextWriter writer = new StreamWriter(fileName))
                {
                    foreach (string row in rawFileData)
                    {
                        // WriteLine ends every row with a line terminator, the last row included.
                        writer.WriteLine(row);
                    }

                    writer.Close();
                }

                resultIsOk = true;
            }

            return resultIsOk;
        }

        /// <summary>
        /// Hides the implicit public constructor
        /// </summary>
        private TextFileWriter()
        {
        }
    }
}
