/*
 * Cuts incoming bytes into frames and builds outgoing ones; each frame is a one-byte protocol
 * type, a two-byte payload size in host byte order, then the payload. Bytes gather in Buffer,
 * Messages yields each complete payload and trims what it consumed, and BuildFrame writes the same
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    internal class PduFramer : IFramer
    {
        /// <summary>
        /// HeaderLength plus ushort.MaxValue, the largest frame the size field allows; the buffer
        /// is sized for two such frames.
        /// </summary>
        private const int MaximumFrameSize = 65538;
        private const int TypeLength = 1;
        private const int SizeLength = 2;
        private const int HeaderLength = TypeLength + SizeLength;

        private readonly Data buffer;

        public PduFramer()
        {
            buffer = new Data(MaximumFrameSize * 2);
        }

        public Data Buffer
        {
            get { return buffer; }
        }

        public IEnumerable<Data> Messages()
        {
            ushort size;
            int start = 0;
            size = BitConverter.ToUInt16(buffer.GetInternalData(), start + TypeLength);
            // E.g. with ten buffered bytes, a 3-byte payload is yielded and start becomes 6; a
            // next size of 5 needs 6 + 3 + 5 = 14 bytes, so the loop stops and 6 bytes are
            // trimmed.
            while (buffer.Count >= start + HeaderLength + size)
            {
                yield return new Data(buffer.GetInternalData(), start + HeaderLength, size);
                start += HeaderLength + size;
                if (start > buffer.Count - HeaderLength)
                {
                    break;
                }

                size = BitConverter.ToUInt16(buffer.GetInternalData(), start + TypeLength);
            }

            // Runs only when the enumeration reaches its end, so a caller that stops early leaves
            // the consumed bytes in the buffer.
            this.Buffer.TrimLeft(start);
        }

        public Data BuildFrame(DataFrame message)
        {
            var frame = new Data(HeaderLength + message.Data.Count);

            frame.AddData((byte) OnDeviceProtocolDiscriminator.Odmp);
            // The count is cast to ushort, so the size field can only describe payloads up to
            // 65535 bytes.
            frame.AddData(BitConverter.GetBytes((ushort) message.Data.Count));
            frame.AddData(message.Data);

            return frame;
        }

        [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Nested enum")]
        private enum OnDeviceProtocolDiscriminator : byte
        {
            Odmp = 0x00,
            Odcp = 0x01
        }
    }
}
