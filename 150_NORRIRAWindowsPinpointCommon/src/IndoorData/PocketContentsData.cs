/*
 * Holds the log format and the file references read from a pocket content description.
 */
using System.IO;

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// This class reflects the structure of the PocketContent.xml file.
    /// </summary>
    public class PocketContentsData
    {
        public string LogfileFormat { get; set; }
        public FileInfo Map { get; set; }
        public FileInfo TabFile { get; set; }
        public FileInfo MapPropertiesFile { get; set; }
        public FileInfo WaypointFile { get; set; }

        public bool BothMapAndTabFileExists
        {
            // The null checks come first, so Exists is never read on a null reference; Exists
            // reflects the file state cached by FileInfo.
            get { return (Map != null && TabFile != null && Map.Exists && TabFile.Exists); }
        }
    }
}
