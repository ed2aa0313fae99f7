using System;
using System.Collections.Generic;
using System.IO;

namespace NORRIRA.AcuR2Api.Data
{
    /// <summary>
    /// A device time stamp of 11 bytes (the sizes the messages check: a speech marker is stream byte + time stamp +
    /// 2-byte marker = 14, a time stamp response is pad byte + time stamp = 12): year (16 bits), month, day, hour,
    /// minute, second, millisecond (16 bits) and microsecond (16 bits), little-endian.
    /// </summary>
    public sealed class DeviceTimeStamp : IBytes
    {
        public const int Size = 11;

        public DeviceTimeStamp()
        {
        }

        public DeviceTimeStamp(BinaryReader reader)
        {
            if (reader.BaseStream.Length - reader.BaseStream.Position < Size)
            {
                throw new InvalidDataException("Invalid length for creating device time stamp");
            }
            this.Year = reader.ReadUInt16();
            this.Month = reader.ReadByte();
            this.Day = reader.ReadByte();
            this.Hour = reader.ReadByte();
            this.Minute = reader.ReadByte();
            this.Second = reader.ReadByte();
            this.Millisecond = reader.ReadUInt16();
            this.Microsecond = reader.ReadUInt16();
        }

        public ushort Year { get; set; }

        public byte Month { get; set; }

        public byte Day { get; set; }

        public byte Hour { get; set; }

        public byte Minute { get; set; }

        public byte Second { get; set; }

        public ushort Millisecond { get; set; }

        public ushort Microsecond { get; set; }

        public void SetDateTime(DateTime dateTime)
        {
            this.Year = (ushort)dateTime.Year;
            this.Month = (byte)dateTime.Month;
            this.Day = (byte)dateTime.Day;
            this.Hour = (byte)dateTime.Hour;
            this.Minute = (byte)dateTime.Minute;
            this.Second = (byte)dateTime.Second;
            this.Millisecond = (ushort)dateTime.Millisecond;
            this.Microsecond = (ushort)(dateTime.Ticks / 10 % 1000);
        }

        public List<byte> GetBytes()
        {
            List<byte> bytes = new List<byte>(Size);
            bytes.AddRange(BitConverter.GetBytes(this.Year));
            bytes.Add(this.Month);
            bytes.Add(this.Day);
            bytes.Add(this.Hour);
            bytes.Add(this.Minute);
            bytes.Add(this.Second);
            bytes.AddRange(BitConverter.GetBytes(this.Millisecond));
            bytes.AddRange(BitConverter.GetBytes(this.Microsecond));
            return bytes;
        }
    }
}
