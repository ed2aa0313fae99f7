using System.IO;
using NORRIRA.Components;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// Writing tab file
    /// </summary>
    public static class TabFileWriter
    {
        /// <summary>
        /// Writes tab file to the passed in file 
        /// </summary>
        /// <param name="fileName">target file name</param>
        /// <param name="tabFile">tab file</param>
        /// <returns>true if succesfull</returns>
        public static bool WriteFile(string fileName, TabFile tabFile)
        {
            bool result = false;
            // StreamWriter replaces an existing file. The return value reports only WriteToStream,
            // while I/O errors propagate as exceptions.
            using (TextWriter writer = new StreamWriter(fileName))
            {
                result = TabFile.WriteToStream(tabFile, writer);

                writer.Close();
            }

            return result;
        }
    }
}
