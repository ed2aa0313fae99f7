/*
 * Copies one embedded indoor map file from the log into an entry of the stream manager, all within
 * the first ReadNextRecord call. That call then returns false, so LogSourceList closes the source
 * without ever processing a record. Open(ParseContext, EmbeddedFileInfo) must run first, because
 * it sets the file name that ReadNextRecord checks.
 */
using System;
using System.IO;
using Ascom.Pocket.Log.Xml;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    /// <summary>
    /// Writes indoor map images from the logfile to a temporary directory 
    /// so it can be accessed easily when playing back 
    /// (loading it from a zip would be very slow otherwise)
    /// </summary>
    internal class IndoorMapLogSource : EmbeddedFileLogSource
    {
        private Stream input;
        private Stream output;
        private IStreamManager mStreamManager;
        private string filename;

        public IndoorMapLogSource(IStreamManager sm)
        {
            mStreamManager = sm;
        }

        public override void Open(Stream input, DateTime startTime)
        {
            this.input = input;
        }

        /// <summary>
        /// Reads the image into a stream and then writes it out to a file. 
        /// </summary>
        /// <remarks>Mapset.xml does not get parsed so it does not get extracted</remarks>
        /// <returns>bool</returns>
        public override bool ReadNextRecord()
        {
            //Mapset.xml = Indoor Map Xml File does not get extracted from the log file
            if (!filename.Equals("mapset.xml") && IsRelativeName(filename))
            {
                // The exact, case-sensitive name "mapset.xml" is skipped, as are names failing
                // IsRelativeName; the entry is created under the plain relative name.
                output = mStreamManager.AddEntry(filename);
                StreamCopy.Copy(input, output);
            }
            //all its done so it cannot return true, its not a stream
            return false;
        }

        public override void ProcessRecord()
        {

        }

        private static bool IsRelativeName(string name)
        {
            // Rejects empty names, names with invalid path characters and rooted paths;
            // "img/a.png" passes, "/a.png" and "a/../b.png" do not.
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || Path.IsPathRooted(name))
            {
                return false;
            }
            // Splitting on both separators catches a ".." segment whether written with '/' or '\'.
            foreach (string part in name.Split('/', '\\'))
            {
                if (part == "..")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Closes the input stream
        /// </summary>
        public override void Close()
        {
            // Open(Stream, DateTime) must have stored the input.
            input.Close();
        }

        public override void Open(ParseContext context, EmbeddedFileInfo emb)
        {
            base.Open(context, emb);
            // Inside "mapdata/" only the part after the last '/' is kept: "x/mapdata/floor1/a.png"
            // becomes "a.png"; other names are used whole.
            if(emb.FileName.Contains(@"mapdata/"))
            {
               int index = emb.FileName.LastIndexOf('/');
               index++;
               filename = emb.FileName.Substring(index, (emb.FileName.Length - index));
            }
            else
            {
                filename = emb.FileName;
            }
        }
    }
}
