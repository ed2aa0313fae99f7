using System;
using Ascom.Pocket.Log.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace Ascom.Pocket.Log.Parser.Tpz
{
    /// <summary>
    /// State shared by the log sources, message handlers and the LOG writer during one conversion.
    /// </summary>
    internal class ParseContext
    {
        public ZipFile LogInput { get; set; }
        public LogInfo LogInfo { get; set; }
        public MtuLogWriter LogWriter { get; set; }
        public ValueNameTable ValueNames { get; set; }
        public GpsData CurrentGps { get; set; }
        public ProgressWrapper ProgressWrapper { get; set; }
        /// <summary>
        /// Time of the record being processed.
        /// </summary>
        public DateTime CurrentTime { get; set; }
        public bool WifiAsFilemarks { get; set; }
    }
}
