/*
 * Extends BinaryWriter, with ASCII as its string encoding, by BCD numbers, zero-padded fixed-size
 * strings, dates, times of day and big-endian integers. All helpers reuse one 256-byte scratch
 * buffer, so no length passed to them may exceed 256. Close only closes the underlying stream when
 * the writer owns it and otherwise just flushes.
 */
using System;
using System.IO;
using System.Text;

namespace Ascom.Pocket.Log.Parser.Tpz
{
    public class MtuLogBinaryWriter : BinaryWriter
    {
        private readonly bool ownsStream;
        private readonly byte[] buffer = new byte[256];

        public MtuLogBinaryWriter(Stream output, bool ownsStream)
            : base(output,Encoding.ASCII)
        {
            this.ownsStream = ownsStream;
        }

        public override void Close()
        {
            if (ownsStream)
            {
                base.Close();
            }
            else
            {
                base.Flush();
            }
        }

        public void WriteBcd(string numberStr, int length)
        {
            UInt64 number;
            // An unparsable or empty string leaves number at 0, so the field is written as all
            // zero bytes.
            UInt64.TryParse(numberStr, out number);
            WriteBcd(number,length);
        }

        public void WriteBcd(UInt64 number, int length)
        {
            Array.Clear(buffer, 0, length);
            // Two digits per byte, filled from the last byte backwards, the lower digit in the
            // high nibble: 123 with length 2 gives 0x10 0x32. Digits beyond 2 × length are
            // dropped.
            for (int i = length - 1; i >= 0 && number > 0; --i)
            {
                byte value = (byte)((number % 10) << 4);
                number /= 10;
                value += (byte)(number % 10);
                number /= 10;
                buffer[i] = value;
            }
            Write(buffer, 0, length);
        }

        public void WriteFixedSizeString(string str, int length)
        {
            Array.Clear(buffer, 0, length);
            if (!string.IsNullOrEmpty(str))
            {
                // Bytes past length are encoded into the buffer but never written.
                Encoding.ASCII.GetBytes(str, 0, str.Length, buffer, 0);
            }
            Write(buffer, 0, length);
        }

        public void WriteDateTime(DateTime time)
        {
            // Two-byte year, month and day bytes, then the four-byte time of day.
            Write((UInt16)time.Year);
            Write((Byte)time.Month);
            Write((Byte)time.Day);
            WriteTime(time);
        }

        public void WriteTime(DateTime time)
        {
            // Milliseconds since midnight; 01:02:03.004 becomes 3723004.
            Write((Int32) (time.Hour*3600*1000 + time.Minute*60*1000 + time.Second*1000 + time.Millisecond));
        }

        public void WriteBigEndian(int value)
        {
            buffer[0] = (byte)((value >> 24) & 0xff);
            buffer[1] = (byte)((value >> 16) & 0xff);
            buffer[2] = (byte)((value >> 8) & 0xff);
            buffer[3] = (byte)((value >> 0) & 0xff);
            Write(buffer, 0, 4);
        }

        public void WriteBigEndian(short value)
        {
            buffer[0] = (byte)((value >> 8) & 0xff);
            buffer[1] = (byte)((value >> 0) & 0xff);
            Write(buffer, 0, 2);
        }
        
    
    }
}
