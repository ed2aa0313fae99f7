using System;
using System.IO;
using Ascom.Pocket.Log.Xml;

namespace Ascom.Pocket.Log.Parser.Tpz
{
    /// <summary>
    /// Base of the MTU LOG writers. After the file header, the file is a row of frames: a 5-byte
    /// frame header (UInt16 frame length including the header, UInt16 frame type, byte channel)
    /// and the payload. Close fills in the measurement type, the work order id and the lat/lon
    /// bounding box that the header frame left open.
    /// </summary>
    internal abstract class MtuLogWriter
    {
        public const float InvalidLatLon = 1000.0f;

        private const int GpsFrameType = 4;
        private const int FilemarkFrameType = 5;
        /// <summary>
        /// In both header frames the work order id stands this many bytes before the meas type.
        /// </summary>
        private const int WorkOrderIdBeforeMeasType = 44;

        protected MtuLogBinaryWriter writer;
        protected long measTypePos = -1;
        protected long minMaxLatLonPos = -1;

        private int? workOrderId;
        private float minLat = float.MaxValue, minLon = float.MaxValue;
        private float maxLat = float.MinValue, maxLon = float.MinValue;

        public ParseContext Context { get; private set; }

        public MeasType MeasType { get; set; }

        public PsType PsType { get; set; }

        public int WorkOrderId
        {
            get { return workOrderId ?? 0; }
            set { workOrderId = value; }
        }

        /// <summary>
        /// Starts the LOG file on the output stream, which stays open after Close.
        /// </summary>
        public void Open(ParseContext context, Stream output)
        {
            Context = context;
            writer = new MtuLogBinaryWriter(output, false);
            WriteFileHeader();
        }

        public abstract void WriteLogFileHeaderFrame(LogInfo info);

        public abstract void WriteMobileDefinitionFrame(LogInfo info);

        public abstract void WriteTraceLogDataFrame(byte[] traceData, int offset, int length);

        public abstract void WriteTvpTraceLogDataFrame(byte[] traceData, int offset, int length);

        protected abstract void WriteFileHeader();

        public virtual void Close(LogInfo info)
        {
            if (measTypePos >= 0)
            {
                writer.BaseStream.Seek(measTypePos, SeekOrigin.Begin);
                writer.Write((byte)MeasType);
                if (workOrderId.HasValue)
                {
                    writer.BaseStream.Seek(measTypePos - WorkOrderIdBeforeMeasType, SeekOrigin.Begin);
                    writer.Write(workOrderId.Value);
                }
            }
            if (minMaxLatLonPos >= 0 && minLat <= maxLat)
            {
                writer.BaseStream.Seek(minMaxLatLonPos, SeekOrigin.Begin);
                writer.Write(minLat);
                writer.Write(minLon);
                writer.Write(maxLat);
                writer.Write(maxLon);
            }
            writer.BaseStream.Seek(0, SeekOrigin.End);
            writer.Close();
        }

        /// <summary>
        /// Writes a position frame with the current GPS data.
        /// </summary>
        public void WriteGpsFrame()
        {
            GpsData gps = Context.CurrentGps;
            WriteFrameHeader(37, GpsFrameType, 2);
            writer.Write((ushort)1); //number of following fields
            writer.WriteTime(Context.CurrentTime);
            WriteLatLonSpeed();
            writer.Write((float)gps.Heading);
            writer.Write((float)gps.Altitude);
            writer.Write((byte)gps.NumSats);
            writer.Write((byte)gps.QualityIndicator);
            writer.Write((float)gps.Hdop);
        }

        /// <summary>
        /// Writes a filemark frame with the ASCII text (at most 255 characters).
        /// </summary>
        public void WriteFilemark(string text)
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes(text);
            int length = Math.Min(data.Length, 255);
            WriteFrameHeader(24 + length, FilemarkFrameType, 2);
            writer.Write((ushort)1); //number of following fields
            writer.WriteTime(Context.CurrentTime);
            WriteLatLonSpeed();
            writer.Write((byte)length);
            writer.Write(data, 0, length);
        }

        protected void WriteFrameHeader(int frameLength, int frameType, int channel)
        {
            writer.Write((UInt16)frameLength);
            writer.Write((UInt16)frameType);
            writer.Write((byte)channel);
        }

        protected long GetCurrentFilePos()
        {
            writer.Flush();
            return writer.BaseStream.Position;
        }

        /// <summary>
        /// Latitude, longitude and speed as floats; InvalidLatLon and 0 without a valid fix.
        /// </summary>
        protected void WriteLatLonSpeed()
        {
            WriteLatLon();
            GpsData gps = Context.CurrentGps;
            writer.Write(gps.Valid ? (float)gps.Speed : 0f);
        }

        protected void WriteLatLon()
        {
            GpsData gps = Context.CurrentGps;
            if (gps.Valid)
            {
                float lat = (float)gps.Latitude;
                float lon = (float)gps.Longitude;
                minLat = Math.Min(minLat, lat);
                maxLat = Math.Max(maxLat, lat);
                minLon = Math.Min(minLon, lon);
                maxLon = Math.Max(maxLon, lon);
                writer.Write(lat);
                writer.Write(lon);
            }
            else
            {
                writer.Write(InvalidLatLon);
                writer.Write(InvalidLatLon);
            }
        }
    }
}
