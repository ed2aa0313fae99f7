namespace NORRIRA.Equipment.Qualcomm.Port
{
    using System.Collections.Generic;
    using NORRIRA.Core;

    /// <summary>
    /// The HDLC-like framing of the diagnostic port (it stood nowhere; written from the ports' calls, as 036's
    /// HdlcFramer frames the on-device diagnostic link): a request is its bytes, a 16-bit CRC (CRC-16/X.25, low byte first),
    /// with 0x7E and 0x7D escaped as 0x7D, value ^ 0x20, and a closing 0x7E. Received bytes gather in <see cref="Buffer"/>;
    /// <see cref="Messages"/> takes out each whole frame, unescaped, with its CRC checked and removed.
    /// </summary>
    public class Hdlc
    {
        private const byte EscapeCharacter = 0x7D;
        private const byte EndingFlag = 0x7E;
        private const byte EscapeComplementValue = 0x20;
        private const ushort CrcInitial = 0xFFFF;
        private const ushort CrcGood = 0xF0B8;

        private readonly Data buffer = new Data();

        /// <summary>Gets the bytes received and not yet taken out as frames.</summary>
        public Data Buffer
        {
            get { return this.buffer; }
        }

        /// <summary>Frames <paramref name="count"/> bytes of <paramref name="data"/> from <paramref name="offset"/>.</summary>
        public byte[] BuildFrame(byte[] data, int offset, int count)
        {
            var crc = (ushort)~Crc(CrcInitial, data, offset, count);
            var frame = new List<byte>(count + 8);
            for (int i = offset; i < offset + count; i++)
            {
                Escape(frame, data[i]);
            }

            Escape(frame, (byte)(crc & 0xFF));
            Escape(frame, (byte)(crc >> 8));
            frame.Add(EndingFlag);
            return frame.ToArray();
        }

        /// <summary>Takes the whole frames out of <see cref="Buffer"/>; a frame with a wrong CRC is dropped.</summary>
        public IEnumerable<Data> Messages()
        {
            var messages = new List<Data>();
            var bytes = this.buffer.GetInternalData();
            int start = 0;
            int end = this.buffer.IndexOf(EndingFlag);
            while (end >= 0)
            {
                var message = new List<byte>(end - start);
                for (int i = start; i < end; i++)
                {
                    byte item = bytes[i];
                    if (item == EscapeCharacter && i + 1 < end)
                    {
                        item = (byte)(bytes[++i] ^ EscapeComplementValue);
                    }

                    message.Add(item);
                }

                if (message.Count > 2)
                {
                    var raw = message.ToArray();
                    if (Crc(CrcInitial, raw, 0, raw.Length) == CrcGood)
                    {
                        messages.Add(new Data(raw, 0, raw.Length - 2));
                    }
                }

                start = end + 1;
                end = start < this.buffer.Count ? this.buffer.IndexOf(EndingFlag, start) : -1;
            }

            this.buffer.TrimLeft(start);
            return messages;
        }

        private static void Escape(List<byte> frame, byte item)
        {
            if (item == EscapeCharacter || item == EndingFlag)
            {
                frame.Add(EscapeCharacter);
                frame.Add((byte)(item ^ EscapeComplementValue));
            }
            else
            {
                frame.Add(item);
            }
        }

        // CRC-16/X.25 (reflected polynomial 0x8408).
        private static ushort Crc(ushort crc, byte[] data, int offset, int count)
        {
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0x8408) : (ushort)(crc >> 1);
                }
            }

            return crc;
        }
    }
}
