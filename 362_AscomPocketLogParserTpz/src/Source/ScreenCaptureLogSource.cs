/*
 * Holds the embedded input stream but never reads from it. ReadNextRecord returns false on its
 * first call, so LogSourceList closes the source right away and the shown code copies nothing to
 * the stream manager.
 */
using System;
using System.IO;
using Ascom.Pocket.Log.Xml;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    /// <summary>
    /// Writes screen capture jpegs from the logfile to a temporary directory 
    /// so it can be accessed easily when playing back 
    /// (loading it from a zip would be very slow otherwise)
    /// </summary>
    internal class ScreenCaptureLogSource : EmbeddedFileLogSource
    {
        private Stream input;
        private Stream output;
        private IStreamManager mStreamManager;
        private string filename;

        public ScreenCaptureLogSource(IStreamManager sm)
        {
            mStreamManager = sm;
        }

        public override void Open(Stream input, DateTime startTime)
        {
            this.input = input;
        }

        public override bool ReadNextRecord()
        {
            //all its done so it cannot return true, its not a stream
            return false;
        }

        public override void ProcessRecord()
        {
            
        }

        /// <summary>
        /// Closes the input stream
        /// </summary>
        public override void Close()
        {
            // Requires Open(Stream, DateTime) to have stored the input.
            input.Close();
        }

        public override void Open(ParseContext context, EmbeddedFileInfo emb)
        {
            // Only the base class setup runs; no file name is derived here.
            base.Open(context, emb);
        }
    }
}
