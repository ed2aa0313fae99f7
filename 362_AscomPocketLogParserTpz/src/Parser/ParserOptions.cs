using System.IO;

namespace Ascom.Pocket.Log.Parser
{
    /// <summary>
    /// Settings of one conversion. Without an OutputFile the LOG file is written beside the
    /// input file, with the extension ".log".
    /// </summary>
    public class ParserOptions
    {
        public ParserOptions(string inputFile)
        {
            this.InputFile = inputFile;
        }

        public string InputFile { get; private set; }

        public string OutputFile { get; set; }

        /// <summary>
        /// Reads the whole TPZ file into memory before parsing it.
        /// </summary>
        public bool MemoryParser { get; set; }

        /// <summary>
        /// Writes Wi-Fi reports into the LOG file as filemarks.
        /// </summary>
        public bool WifiAsFilemarks { get; set; }

        internal string GetOutputFile()
        {
            return OutputFile ?? Path.ChangeExtension(InputFile, ".log");
        }
    }
}
