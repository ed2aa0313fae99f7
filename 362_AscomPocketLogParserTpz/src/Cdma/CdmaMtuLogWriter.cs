/*
 * Turns parsed log data into a CDMA MTU binary log: a 16-character file header, a log-file header
 * frame, a mobile definition frame, then frames that wrap diagnostic trace records, data-testing
 * records and data-log records. WriteLogFileHeaderFrame must run before Close, because it records
 * where the file-size placeholder sits and Close seeks back there to write the final length. Trace
 * frames share one clock pair: each ordinary trace record stores its own QC time stamp next to the
 * parse time, and fake-log-code records get a stamp computed from that pair. Close hands the
 * LogInfo kept from the header or mobile frame to the base, not its own argument.
 */
using System;
using System.IO;
using Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog;
using Ascom.Pocket.Log.Xml;

namespace Ascom.Pocket.Log.Parser.Tpz.Cdma
{
    internal class CdmaMtuLogWriter : MtuLogWriter
    {
        /// <summary>
        /// Written into a 16-character fixed field by WriteFileHeader.
        /// </summary>
        private static readonly string FileHeader = "MTULFCDMA1";

        /// <summary>
        /// Records with this log code get a header and time stamp built here instead of being
        /// copied as they are; 0x1FFA is also written directly by WriteLogDataHeader and
        /// WriteFtpDataTransferRate.
        /// </summary>
        private static readonly ushort FakeLogCode = 0x1FFA;
        /// <summary>
        /// Inclusive range of log codes that are wrapped under log code 0xff2 with 6 extra frame
        /// bytes.
        /// </summary>
        private static readonly ushort LteLow = 0xB000;
        private static readonly ushort LteHi = 0xBFFF;
        
        /// <summary>
        /// Parse time and QC stamp of the last ordinary trace record; a zero stamp means no sync
        /// yet, and GetQcTimeStamp then returns 0.
        /// </summary>
        private DateTime qcSyncTime = DateTime.MinValue;
        private long qcSyncTimeStamp = 0;
        /// <summary>
        /// Stays -1 until WriteLogFileHeaderFrame runs; Close seeks to this offset.
        /// </summary>
        private long mtuLogFileSizePos = -1;
        /// <summary>
        /// Kept because Close passes this stored value to base.Close.
        /// </summary>
        private LogInfo logInfo;
        
        internal CdmaMtuLogWriter()
        {
            
        }

        public override void WriteLogFileHeaderFrame(LogInfo info)
        {
            logInfo = info;
            WriteFrameHeader(0xA2, 1, 4);
            
            // Remembers where the Int32 file-size placeholder goes so Close can overwrite it with
            // the final length.
            mtuLogFileSizePos = GetCurrentFilePos();
            writer.Write((Int32)0);
            //mtu 2460 doesnt have 'version'
            writer.WriteBcd( "0", 8 );
            writer.Write( info.Measurement.WorkorderId );
            writer.WriteFixedSizeString( info.Subscription.PhoneNumber, 30 );
            writer.Write( (UInt16)0 );
            
            
            writer.Write( (Int32)0 );
            
            writer.Write( (byte)0 );
            writer.Write( (byte)0 );
            writer.Write( (byte)0 );
            writer.Write( (byte)0 );
            
            // Stores in the inherited measTypePos the offset of the five zero bytes written next.
            measTypePos = GetCurrentFilePos();
            
            writer.Write( (byte)0 );
            writer.Write( (byte)0 );
            writer.Write( (byte)0 );
            writer.Write( (byte)0 );
            writer.Write( (byte)0 );
            
            writer.WriteDateTime( info.Measurement.StartTime );
            writer.WriteDateTime( info.Measurement.StopTime );

            // Stores the offset of the four InvalidLatLon placeholders in the inherited
            // minMaxLatLonPos.
            minMaxLatLonPos = GetCurrentFilePos();
            writer.Write( InvalidLatLon );
            writer.Write( InvalidLatLon );
            writer.Write( InvalidLatLon );
            writer.Write( InvalidLatLon );
            
            //version
            writer.WriteFixedSizeString( " ", 64 );
        }

        public override void WriteMobileDefinitionFrame(LogInfo info)
        {
            logInfo = info;
            // Throws InvalidCastException if the subscription is not a CdmaSubscriptionInfo.
            CdmaSubscriptionInfo subscription = (CdmaSubscriptionInfo)info.Subscription;

            WriteFrameHeader(0x59, 2, 3);

            writer.Write( (ushort)1); // Mobile #, mobile index slot in device scanned list
            writer.Write (GetalvoZoType(info.Device.Model)); // mobile device type
            writer.Write( (byte)0x6A);      // chip set type 0x6A
            // Only the Build part of the version is written, cut to 16 bits. A two-part version
            // such as "2.1" has Build -1, which is written as 0xFFFF. A version that cannot be
            // parsed is written as 0xFFFF too.
            Version version;
            writer.Write( (ushort)(Version.TryParse(info.Device.Version, out version) ? version.Build : -1) ); // Software Version

            writer.Write( (byte)0 ); // Client Type
            writer.Write( (byte)0xF0 );  // _valid_Logs
            writer.Write( (byte)0x30 );  // protocol rev
            writer.Write( (ushort)8);  // Domain

            UInt32 tempval;
            // A failed parse, for example a null or non-numeric ESN, leaves tempval at 0, so 0 is
            // written.
            UInt32.TryParse(subscription.ESN, out tempval);
            writer.Write( tempval );  
            
            writer.WriteFixedSizeString( subscription.PhoneNumber, 16);
            writer.Write((byte)6); // # phone number digits
            // Model, device version and software version, joined by spaces, in a 51-character
            // field.
            writer.WriteFixedSizeString( String.Format( "{0} {1} {2}", info.Device.Model, info.Device.Version, info.SoftwareVersion), 51);
            
        }

        public override void Close(LogInfo info)
        {
            // The current position is the file length when the writer is at the end; the int cast
            // limits it to 2 GB.
            int pos = (int)GetCurrentFilePos();
            writer.BaseStream.Seek(mtuLogFileSizePos, SeekOrigin.Begin);
            writer.Write( pos );
            writer.Flush();
            base.Close(logInfo);
        }

        public override void WriteTraceLogDataFrame(byte[] traceData, int offset, int length) 
        {
            // The first two bytes of every trace record hold its log code.
            UInt16 logCode = BitConverter.ToUInt16( traceData, offset);
            int frameLength;
            // Frame length is the record length plus header overhead, 45 for fake records and 36
            // otherwise; LTE codes add 6 more, so a 20-byte ordinary record gives 56 and a 20-byte
            // LTE record gives 62.
            if (logCode == FakeLogCode)
            {
                frameLength = length + 45;
            } else
            {
                frameLength = length + 36;
            }
            
            if (logCode >= LteLow && logCode <= LteHi)
            {
                WriteMobileLogHeaders(0xff2, frameLength + 6);
            } else
            {
                WriteMobileLogHeaders(logCode, frameLength);
            }

            DateTime currentTime = Context.CurrentTime;
            if (logCode == FakeLogCode)
            {
                // byte 2 tells the type of test message (GSM/WCDMA)
                writer.Write((UInt16)(length + 11)); // Log_Length
                writer.Write(logCode); // Log_Code
                writer.Write(GetQcTimeStamp(currentTime)); // Time Stamp
                // The byte at offset+2 is written as the command code and then again as the first
                // byte of the copied data; the two log-code bytes are not copied because the
                // header above already carries the code.
                writer.Write(traceData[offset + 2]); // MS Command Code
                writer.Write(traceData, offset + 2, length - 2); // Actual data
            }
            else if (logCode >= LteLow && logCode <= LteHi)
            {
                // LTE records get four fixed bytes and the 16-bit length twice, followed by the
                // raw record.
                writer.Write((byte)0x00);
                writer.Write((byte)0x02);
                UInt16 len = (UInt16)length;
                writer.Write((byte)(0x10));
                writer.Write((byte)0x00);
                writer.Write(len);
                writer.Write((UInt16)length);
                writer.Write(traceData, offset, length);
            } else
            {
                // Bytes offset+2 to offset+9 of an ordinary record are its 64-bit QC stamp, stored
                // with the current parse time to resync the clock used for fake records.
                SetQcTimeStamp(currentTime, BitConverter.ToInt64(traceData, offset + 2));
                writer.Write((UInt16)(length + 2));
                writer.Write(traceData, offset, length);
            }
        }

        public override void WriteTvpTraceLogDataFrame(byte[] traceData, int offset, int length)
        {
            // not used by MTU device
        }

        /// <summary>
        /// Frame and log lengths both include payloadLength, so the caller must write exactly that
        /// many bytes to the returned writer; the command code goes out twice.
        /// </summary>
        public MtuLogBinaryWriter BeginWriteDataTestingLog(byte commandCode, int payloadLength)
        {
            WriteMobileLogHeaders(FakeLogCode, 0x30 + payloadLength);
            // Log payload length
            writer.Write((UInt16)(0x0E + payloadLength));
            // Command code: FakeLc, the second time it's the message code
            writer.Write(FakeLogCode);
            writer.Write(GetQcTimeStamp(Context.CurrentTime));
            writer.Write(commandCode);
            writer.Write(commandCode);
            return writer;
        }

        public void WriteDataLog(DataLogType type, params DataLogField[] fields)
        {
            // 26 bytes of fixed frame content plus each field's TotalSize.
            int len = 26;
            foreach (DataLogField field in fields)
            {
                len += field.TotalSize;
            }

            WriteFrameHeader(len, 18, 2);
            writer.Write((UInt16)1);
            writer.WriteTime(Context.CurrentTime);
            WriteLatLonSpeed();
            // Log code = nop
            writer.Write((UInt16)0x3000);
            // Data log type
            writer.Write((byte)type);
            foreach (DataLogField field in fields)
            {
                field.WriteTo(writer);
            }
        }
        
        public void WriteLogDataHeader(int length)
        {
            // Adds the 34 bytes of header written here to the caller's payload length.
            length += 34;

            WriteFrameHeader(length, 3, 2);
            // Data Version
            writer.Write((UInt16)1);
            // Command
            writer.Write((UInt16)0);
            writer.WriteTime(Context.CurrentTime);
            WriteLatLonSpeed();
            // Log code = nop
            writer.Write((UInt16)0x1FFA);
            // FTM type
            writer.Write((byte)0);
            // Version
            writer.Write((UInt16)0);
            // Reserved
            writer.Write((UInt32)0);
        }

        public void WriteFtpDataTransferRate(DataLogType type, int ftp )
        {
            // 23 payload bytes: 2+2+4+4 then three bytes, then 4+4; WriteLogDataHeader turns this
            // into a frame length of 57.
            int length = 27 - 4;
            WriteLogDataHeader(length);

            writer.Write((UInt16)length);
            writer.Write((UInt16)0x1FFA);
            
            // reserved
            writer.Write((UInt32)0);
            writer.Write((UInt32)0);
            writer.Write((byte)0x4E);
            writer.Write((byte)0x4E);
            writer.Write((byte)0x01);
            
            writer.Write((Int32)0);
            writer.Write((int)ftp);
        }

        protected override void WriteFileHeader()
        {
            writer.WriteFixedSizeString(FileHeader, 16);
        }

        /// <summary>
        /// Shared header for trace and data-testing frames: frame type 3 on channel 2, command
        /// 0x0a, time, position and speed, then the log code.
        /// </summary>
        private void WriteMobileLogHeaders(UInt16 logCode, int frameLength)
        {
            WriteFrameHeader(frameLength, 3, 2); // Frame_length, type 3, channel 2

            writer.Write((UInt16)1);               // Data Version
            writer.Write((UInt16)0x0a);             // Command Code

            writer.WriteTime( Context.CurrentTime );            // Time of Stamp

            WriteLatLonSpeed();         
            
            writer.Write(logCode);   // Log Code
            writer.Write((byte)0);      // FTM Type

            writer.Write((UInt16)0);    // Version
            writer.Write((UInt32)0);    // Reserved
       }

        /// <summary>
        /// Maps the device model to a type code: null or any unmatched model gives 0x143, models
        /// starting with "RAPH" give 0x142, and two exact names, compared case-insensitively, give
        /// 0x144 and 0x147.
        /// </summary>
        private UInt16 GetalvoZoType(string model)
        {
            if (model == null)
            {
                return 0x143;
            }

            if (model.StartsWith("RAPH", StringComparison.InvariantCultureIgnoreCase))
            {
                return 0x142;
            }
            
            if (model.Equals("S900c", StringComparison.InvariantCultureIgnoreCase))
            {
                return 0x144;
            }
            
            if (model.Equals("ADR6400L", StringComparison.InvariantCultureIgnoreCase))
            {
                return 0x147;
            }
            
            return 0x143;
        }

        #region QC time stamp related methods

        protected void SetQcTimeStamp(DateTime time, long qcimeStamp)
        {
            qcSyncTime = time;
            qcSyncTimeStamp = qcimeStamp;
        }

        /// <summary>
        /// Converts the stored stamp to .NET ticks, adds the ticks elapsed since the sync, then
        /// converts back; the upper bits count units of 12500 ticks (1.25 ms) and the low 16 bits
        /// are a fraction in 1/49152 units. Example: a sync stamp of 8&lt;&lt;16 gives 100000
        /// ticks; 10000 ticks later the sum is 110000, which is 8 units plus 10000 ticks, so the
        /// result is 8&lt;&lt;16 | 39321.
        /// </summary>
        protected long GetQcTimeStamp(DateTime time)
        {
            if (qcSyncTimeStamp == 0)
            {
                return 0;
            }
            // sync time with second tick
            long syncTime = ((qcSyncTimeStamp >> 16) * 12500L) + (((qcSyncTimeStamp & 0xffff) * 12500L) / (12 * 4096L));
            long timeDiff = time.Ticks - qcSyncTime.Ticks;
            long stamp = ((timeDiff + syncTime) / 12500) << 16;
            stamp |= (((timeDiff + syncTime) % 12500) * (12 * 4096)) / 12500;
            return stamp;
        }

        #endregion
    }

}
