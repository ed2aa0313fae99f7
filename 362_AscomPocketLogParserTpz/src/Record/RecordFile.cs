using System;
using System.IO;

namespace Ascom.Pocket.Log.Record
{
    /// <summary>
    /// A record file starts with this header: the start time as a 16-byte SYSTEMTIME.
    /// </summary>
    public class RecordFileHeader
    {
        public RecordFileHeader(BinaryReader reader)
        {
            StartTime = new SystemTime(reader);
        }

        public SystemTime StartTime { get; private set; }
    }

    /// <summary>
    /// Before each record's payload: the time stamp (UInt32 milliseconds since the file start)
    /// and the UInt32 payload size.
    /// </summary>
    public class RecordHeader
    {
        public RecordHeader(BinaryReader reader)
        {
            TimeStamp = new RecordTimeStamp(reader.ReadUInt32());
            PayloadSize = reader.ReadUInt32();
        }

        public RecordTimeStamp TimeStamp { get; private set; }
        public uint PayloadSize { get; private set; }
    }

    /// <summary>
    /// After each record's payload: the UInt32 payload size again.
    /// </summary>
    public class RecordFooter
    {
        public RecordFooter(BinaryReader reader)
        {
            PayloadSize = reader.ReadUInt32();
        }

        public uint PayloadSize { get; private set; }
    }

    public struct RecordTimeStamp
    {
        private readonly uint milliseconds;

        public RecordTimeStamp(uint milliseconds)
        {
            this.milliseconds = milliseconds;
        }

        public DateTime ToDateTime(DateTime baseTime)
        {
            return baseTime.AddMilliseconds(milliseconds);
        }
    }

    /// <summary>
    /// Windows SYSTEMTIME: year, month, day of week, day, hour, minute, second, milliseconds as UInt16.
    /// </summary>
    public struct SystemTime
    {
        public ushort Year, Month, DayOfWeek, Day, Hour, Minute, Second, Milliseconds;

        public SystemTime(BinaryReader reader)
        {
            Year = reader.ReadUInt16();
            Month = reader.ReadUInt16();
            DayOfWeek = reader.ReadUInt16();
            Day = reader.ReadUInt16();
            Hour = reader.ReadUInt16();
            Minute = reader.ReadUInt16();
            Second = reader.ReadUInt16();
            Milliseconds = reader.ReadUInt16();
        }

        public DateTime ToDateTime()
        {
            return new DateTime(Year, Month, Day, Hour, Minute, Second, Milliseconds);
        }
    }
}
