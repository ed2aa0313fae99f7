/*
 * Converts between a data-model frame and the raw bytes of one FrameHeader<FrameSubHeader>
 * instance, which the formatter keeps for its whole life. ToByteArray writes a frame's time, type,
 * identities and size into that header and returns its buffer. FromStream fills the same buffer
 * from a stream and decodes the fields back out. Both methods share the one header, so each call
 * overwrites the bytes left by the previous call.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Route.Storage.Frame
{
    internal class FrameHeaderFormatter
    {
        FrameHeader<FrameSubHeader> frameHeader;

        /// <summary>
        /// Запазва фрейма във вътрешен масив и връща препратка към него.
        /// </summary>
        /// <param name="frame">Фрейма от който се преписва във вътрешен масив.</param>
        /// <returns>Препратка към вътрешния масив.</returns>
        public Byte[] ToByteArray(NORRIRA.DataModel.Frame frame)
        {
            frameHeader.HeaderTime = frame.UtcTime.Time;
            frameHeader.SubHeader.FrameType = frame.FrameType;
            frameHeader.SubHeader.Identity = frame.Identity;
            frameHeader.SubHeader.SessionIdentity = frame.SessionIdentity;
            // The cast truncates silently, so a size of 70000 is stored as 4464.
            frameHeader.PayloadLength = (UInt16)frame.Size;

            return frameHeader.Data.GetInternalDataUnsafe();
        }

        /// <summary>
        /// Reads one frame header from the stream; false where the stream ends first.
        /// </summary>
        public Boolean FromStream(System.IO.Stream input, out DateTime headerTime, out NORRIRA.IdentityRepository.MessageIdentity messageIdentity,
                                  out Int32 sessionIdentity, out FrameType frameType, out UInt16 payloadLength)
        {
            var buffer = frameHeader.Data.GetInternalDataUnsafe();
            var read = 0;
            int count;
            // Loops because Read may return fewer bytes than asked for. It stops when the buffer
            // is full or when Read returns 0 at the end of the stream.
            while (read < buffer.Length && (count = input.Read(buffer, read, buffer.Length - read)) > 0)
            {
                read += count;
            }

            // Fields are decoded even after a short read. On a false return, the out values can
            // mix new bytes with bytes left from an earlier header.
            headerTime = frameHeader.HeaderTime;
            messageIdentity = frameHeader.SubHeader.Identity;
            sessionIdentity = frameHeader.SubHeader.SessionIdentity;
            frameType = frameHeader.SubHeader.FrameType;
            payloadLength = frameHeader.PayloadLength;
            return read == buffer.Length;
        }

        public static Int32 SizeOf
        {
            get { return FrameHeader<FrameSubHeader>.SizeOf(FrameSubHeader.SizeOf); }
        }

        public static Int32 CalculateSize(Byte[] header)
        {
            return FrameHeader<FrameSubHeader>.CalculateSize(header);
        }

        public FrameHeaderFormatter()
        {
            frameHeader = new FrameHeader<FrameSubHeader>(new FrameSubHeader());
        }
    }
}
