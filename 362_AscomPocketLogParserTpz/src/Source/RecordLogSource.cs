/*
 * Reads records framed as header, payload and footer after a file header that supplies the base
 * time. ReadNextRecord buffers one payload and returns false on a short read, on a footer size
 * that differs from the header's, or on any exception. That false makes LogSourceList close the
 * source. ProcessRecord passes the buffered payload and the logfile major version to the subclass.
 */
using System;
using System.IO;
using System.Text;
using Ascom.Pocket.Log.Record;
using Ascom.Pocket.Log.Xml;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    internal abstract class RecordLogSource : EmbeddedFileLogSource
    {
        private BinaryReader reader;
        private DateTime baseTime;
        private byte[] payload;

        public override void Open(Stream input, DateTime startTime)
        {
            reader = new BinaryReader(input, Encoding.ASCII);
            RecordFileHeader header = new RecordFileHeader(reader);
            
            baseTime = header.StartTime.ToDateTime();
        }

        public override bool ReadNextRecord()
        {
            try
            {
                RecordHeader header = new RecordHeader(reader);
                // Record timestamps are relative to the file header's start time.
                CurrentTime = header.TimeStamp.ToDateTime(baseTime);
                payload = reader.ReadBytes((int)header.PayloadSize);
                if (payload.Length != header.PayloadSize)
                {
                    return false;
                }

                RecordFooter footer = new RecordFooter(reader);
                // The footer repeats the payload size as a framing check.
                return (footer.PayloadSize == header.PayloadSize);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public override void ProcessRecord()
        {
            int majorVersion = Context.LogInfo.LogfileVersion.Major;
            ProcessPayload(payload, majorVersion);
        }

        public override void Close()
        {
            reader.Close();
        }

        protected abstract void ProcessPayload(byte[] payload, int majorVersion);
    }
}
