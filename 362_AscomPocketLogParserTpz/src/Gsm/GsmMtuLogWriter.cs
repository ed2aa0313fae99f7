/*
 * Produces the GSM form of the MTU log: a 16-byte file header string, a log-file header frame, a
 * mobile definition frame, then per-event frames for trace data, data-log records and SMS send and
 * receive. Every frame starts with the base class's WriteFrameHeader, and event frames continue
 * with a shared prefix of field count, time of day and current position. The LogInfo saved by the
 * header or mobile definition frame is read later by the SMS frames and by Close, so one of those
 * must be written first. Close back-patches the total size into a placeholder in the log-file
 * header frame, so it has to come after every other write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog;
using Ascom.Pocket.Log.Xml;

namespace Ascom.Pocket.Log.Parser.Tpz.Gsm
{
    internal class GsmMtuLogWriter : MtuLogWriter
    {
        private static readonly string FileHeader = "MTULF001";
        /// <summary>
        /// Trace records whose first 16-bit value equals this code are copied without that code and
        /// without the type/reason/size header the other branch adds.
        /// </summary>
        private static readonly ushort FakeLogCode = 0x1ffa;
        /// <summary>
        /// Set by WriteLogFileHeaderFrame and WriteMobileDefinitionFrame; the SMS frames take the
        /// subscription from it and Close hands it to the base class.
        /// </summary>
        private LogInfo logInfo;

        /// <summary>
        /// Snapshot taken when an SMS is sent, so the later receive frame can repeat where, when
        /// and through which SMSC it was sent.
        /// </summary>
        private class SmsSendInfo
        {
            public float Latitude;
            public float Longitude;
            public DateTime Time;
            public string Smsc;
            public int SendDuration;
        }

        /// <summary>
        /// Stream offset of the four-byte total-size placeholder; stays -1 until the log-file
        /// header frame is written.
        /// </summary>
        private long mtuLogFileSizePos = -1;
        /// <summary>
        /// Pending sends keyed by sequence number; a second send with the same number before its
        /// receive makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<int, SmsSendInfo> sentSms = new Dictionary<int, SmsSendInfo>();

        internal GsmMtuLogWriter()
        {
        }

        public override void WriteLogFileHeaderFrame(LogInfo info)
        {
            logInfo = info;
            WriteFrameHeader(0xab, 1, 9);
            // Remembers where the int written next sits so Close can overwrite it with the final
            // file size.
            mtuLogFileSizePos = GetCurrentFilePos();
            writer.Write(0);
            GsmSubscriptionInfo subscription = (GsmSubscriptionInfo)info.Subscription;
            writer.WriteBcd(subscription.Imei, 8);
            string version = info.SoftwareVersion;
            try
            {
                // Only the last space-separated token is parsed; for "App 10.3" the slot gets
                // "HTUA103", for "App 11.2" it gets "TP 11.2", and any other major version keeps
                // the device version.
                string[] verParts = version.Split(' ');
                Version ver = new Version(verParts[verParts.Length - 1]);
                string stringVer = info.Device.Version;
                if (ver.Major == 10)
                {
                    stringVer = string.Format("HTUA{0}{1}", ver.Major, ver.Minor);
                }
                else if (ver.Major == 11)
                {
                    stringVer = string.Format("TP {0}.{1}", ver.Major, ver.Minor);
                }
                writer.WriteFixedSizeString(stringVer, 8);
            }
            catch
            {
                // A token that Version cannot parse, or a missing version, falls back to the
                // device version string.
                writer.WriteFixedSizeString(info.Device.Version, 8);
            }

            writer.Write(info.Measurement.WorkorderId);
            writer.WriteFixedSizeString(info.Subscription.PhoneNumber, 30);
            // Only the low 16 bits of the sequence number are written.
            writer.Write((ushort)info.Measurement.SequenceNumber);
            writer.Write(0);
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((byte)0);
            measTypePos = GetCurrentFilePos();
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((byte)1);
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.WriteDateTime(info.Measurement.StartTime);
            writer.WriteDateTime(info.Measurement.StopTime);
            // The four InvalidLatLon values fill the slots whose offset is kept in
            // minMaxLatLonPos.
            minMaxLatLonPos = GetCurrentFilePos();
            writer.Write(InvalidLatLon);
            writer.Write(InvalidLatLon);
            writer.Write(InvalidLatLon);
            writer.Write(InvalidLatLon);
            // Writes a single space followed by 63 zero bytes.
            writer.WriteFixedSizeString(" ", 64);
            writer.Write((byte)0);
        }
        
        public override void WriteMobileDefinitionFrame(LogInfo info)
        {
            logInfo = info;
            // The last space-separated token of the software version ends the 64-byte description
            // written at the end of this frame.
            string[] verParts = info.SoftwareVersion.Split(' ');
            string ctaVer = verParts[verParts.Length - 1];
            WriteFrameHeader(93, 2, 2);
            writer.Write((ushort)1); //number of following fields
            UInt16 fileType = 0;
            // Each branch compares only the first n characters of the device model against a fixed
            // string, n being the count passed; models that match none keep file type 0.
            if (string.Compare("X10", 0, info.Device.Model, 0, 3) == 0)
            {
                fileType = 0xaf;
            }
            else if (string.Compare("LT15", 0, info.Device.Model, 0, 4) == 0)
            {
                fileType = 0xb1;
            }
            else if (string.Compare("LT18", 0, info.Device.Model, 0, 4) == 0)
            {
                fileType = 0xc4;
            }
            else if (string.Compare("SGH-T959V", 0, info.Device.Model, 0, 9) == 0)
            {
                fileType = 0x44;
            }
            else if (string.Compare("HTC PH39100", 0, info.Device.Model, 0, 11) == 0)
            {
                fileType = 0x2f4;
            }
            else if (string.Compare("QUAVILOR-SGH-I997", 0, info.Device.Model, 0, 16) == 0)
            {
                fileType = 0x45;
            }
            else if (string.Compare("SBM006SH", 0, info.Device.Model, 0, 8) == 0)
            {
                fileType = 0xb2;
            }
            
            GsmSubscriptionInfo subscription = (GsmSubscriptionInfo) info.Subscription;
            writer.Write((ushort)fileType);
            writer.Write((ushort)( subscription.SimGalsaren));
            writer.Write((ushort)( subscription.SimMnc));
            // IMSI then IMEI, each as 8 BCD bytes, so up to 16 digits.
            writer.WriteBcd(subscription.Imsi, 8);
            writer.WriteBcd(subscription.Imei, 8);
            writer.WriteFixedSizeString(string.Format("{0} {1} {2}", info.Device.Model, info.Device.Version, ctaVer), 64);
        }
        
        public override void Close(LogInfo info)
        {
            // Taken before seeking, so it is the position after the last frame written.
            int size = (int)GetCurrentFilePos();
            writer.BaseStream.Seek(mtuLogFileSizePos, SeekOrigin.Begin);
            writer.Write(size);
            writer.Flush();
            // Passes the stored logInfo rather than the argument.
            base.Close(logInfo);
        }

        #region public methods

        /// <summary>
        /// Writes a LOG_TRACE_LOG_DATA frame to the output with the C# data logs contained in data log records
        /// </summary>
        public override void WriteTraceLogDataFrame(byte[] traceData, int offset, int length)
        {
            // The first two bytes of the record, read with BitConverter, decide which layout
            // follows.
            UInt16 id = BitConverter.ToUInt16(traceData, offset);
            int frameSize; 
            // The two sizes differ by 8 because the other branch writes a 6-byte header plus all
            // length bytes while this one writes length minus 2: for length 100 the frame size is
            // 132 here and 140 otherwise.
            if (id == FakeLogCode)
            {
                frameSize = length + 32;
            }
            else
            {
                frameSize = length + 40;
            }
            this.WriteFrameHeader(frameSize, 3, 3);
            writer.Write((ushort)1); //number of following fields
            writer.WriteTime(Context.CurrentTime);
            WriteLatLonSpeed();
            writer.Write((ushort)0xff2); //file code
            writer.Write((byte)0); //unknown field
            writer.Write((ushort)0); //unknown field
            writer.Write((int)0); //unknown field
            writer.Write((byte)0); //unknown field
            writer.Write((byte)2); //version

            if (id == FakeLogCode)
            {
                // Skips the two-byte code and copies the remaining bytes as they are.
                UInt16 dataLength = (UInt16)(length - 2);
                writer.Write(traceData, offset + 2, dataLength);
            }
            else
            {
                UInt16 dataLength = (UInt16)(length);
                writer.Write((byte)0x10); //log type (data)
                writer.Write((byte)0x00); //log reason
                // Only the low 16 bits of length reach the two size fields.
                writer.Write(dataLength); //size
                writer.Write(dataLength); //size
                writer.Write(traceData, offset, length);
            }
        }

        /// <summary>
        /// Writes a LOG_TRACE_LOG_DATA frame to the output with the tvp data logs contained in data log records
        /// </summary>
        public override void WriteTvpTraceLogDataFrame(byte[] traceData, int offset, int length)
        {
            // The first 12 bytes of the record are skipped and only what follows is written.
            const int GraphicDataOffset = 8 + 4;    // byte + int
            int graphicDataSize = length - GraphicDataOffset;
            // With fewer than 9 bytes after the 12-byte prefix, for example length 20, no frame is
            // written at all.
            if (graphicDataSize < 9)
            {
                // quickg basic sanity check that our dlog header looks okay-ish
                return;
            }

            // For length 50, 38 bytes are copied and the frame size is 70.
            int frameSize = 32 + graphicDataSize; //only graphic data is included
            this.WriteFrameHeader(frameSize, 3, 3);
            writer.Write((ushort)1); //number of following fields
            writer.WriteTime(Context.CurrentTime);
            WriteLatLonSpeed();
            writer.Write((ushort)0xff05); //file code
            writer.Write((byte)0); //unknown field
            writer.Write((ushort)0); //unknown field
            writer.Write((int)0); //unknown field
            this.writer.Write(traceData, GraphicDataOffset + offset, graphicDataSize);
        }

        /// <summary>
        /// Writes a LOG_DATA_LOG frame for a dataLog record to the output
        /// </summary>
        public void WriteDataLog(DataLogType type, params DataLogField[] fields)
        {
            // 26 covers the fixed part written below; each field adds its TotalSize, so a
            // ByteField plus an IntField give 26 + 2 + 5 = 33, and an empty StringField adds 0 and
            // writes nothing.
            int frameSize = 26;
            foreach (var field in fields)
            {
                frameSize += field.TotalSize;
            }
            this.WriteFrameHeader(frameSize, 18, 2);
            writer.Write((ushort)1); //number of following fields
            writer.WriteTime(Context.CurrentTime);
            WriteLatLonSpeed();
            // Dummy variable for fileType, not used in DataLog record, but every LOG_DATA_LOG record needs this field.
            writer.Write((ushort)0x3000); //file code
            // Only the low byte of the type is written.
            writer.Write((byte)type); //data log record type (datalog_type_enum_t), changed to 2 byte type in GSM
            foreach (var field in fields)
            {
                field.WriteTo(this.writer);
            }
        }

        public void WriteSmsSendLog(string smsc, int sequenceNumber, int sendTime)
        {
            this.WriteFrameHeader(66, 16, 2);
            writer.Write((ushort)1); //number of following fields
            writer.WriteTime(Context.CurrentTime);
            WriteLatLonSpeed();
            GsmSubscriptionInfo subscription = (GsmSubscriptionInfo)logInfo.Subscription;
            writer.Write((ushort)subscription.SimGalsaren);
            writer.Write((ushort)subscription.SimMnc);
            writer.WriteFixedSizeString(smsc,30);
            writer.Write((ushort)sequenceNumber);
            writer.Write((ushort)0x2A); //sms send file code
            writer.Write((byte)0);
            writer.Write(0xFFFFFFFF); //unknown

            // Position is narrowed to float and kept with the send time and duration for
            // WriteSmsReceiveLog.
            SmsSendInfo info = new SmsSendInfo();
            info.Latitude = (float)Context.CurrentGps.Latitude;
            info.Longitude = (float)Context.CurrentGps.Longitude;
            info.Time = Context.CurrentTime;
            info.Smsc = smsc;
            info.SendDuration = sendTime;

            // Added after the frame is written, so a duplicate sequence number throws only once
            // its frame is already in the output.
            sentSms.Add(sequenceNumber, info);
        }
        
        public void WriteSmsReceiveLog(int sequenceNumber, int endToEndTime)
        {
            SmsSendInfo info;
            // A receive with no matching send writes nothing; removing the entry makes a repeated
            // receive for the same number write nothing too.
            if (!sentSms.TryGetValue(sequenceNumber, out info))
                return;
            sentSms.Remove(sequenceNumber);

            this.WriteFrameHeader(151, 17, 2);
            writer.Write((ushort)1); //number of following fields
            writer.WriteTime(Context.CurrentTime);
            WriteLatLonSpeed();
            GsmSubscriptionInfo subscription = (GsmSubscriptionInfo)logInfo.Subscription;
            writer.WriteBcd(subscription.Imei, 8);
            writer.WriteBcd(subscription.Imsi, 8);
            writer.Write((ushort)(subscription.SimGalsaren));
            writer.Write((ushort)(subscription.SimMnc));
            writer.Write((byte)0);
            writer.Write(0xFFFFFFFF); //unknown
            // Send-side snapshot first, then the receive-side time and position.
            writer.Write(info.Latitude);
            writer.Write(info.Longitude);
            writer.WriteDateTime(info.Time);
            writer.WriteFixedSizeString(info.Smsc, 30);
            writer.Write((ushort)sequenceNumber);
            writer.Write(info.SendDuration);
            writer.WriteBcd(subscription.Imei, 8);
            writer.WriteBcd(subscription.Imsi, 8);
            writer.Write((ushort)(10000 + 1));
            WriteLatLon();
            writer.WriteDateTime(Context.CurrentTime);
            // Time from the end of sending to receipt: endToEndTime 5000 with SendDuration 1200
            // writes 3800, followed by the full 5000.
            writer.Write(endToEndTime - info.SendDuration);
            writer.Write(endToEndTime);
            writer.Write((ushort)subscription.SimGalsaren);
            writer.Write((ushort)subscription.SimMnc);
            writer.Write((byte)0);
            writer.Write(0xFFFFFFFF); //unknown
        }
        #endregion

        protected override void WriteFileHeader()
        {
            // The eight characters are followed by eight zero bytes.
            writer.WriteFixedSizeString(FileHeader, 16);
        }
    }
}
