/*
 * Parses the leading header of a Nokia frame to find the length of the whole frame. Create rejects
 * null or short buffers and turns an ArgumentException from parsing into a trace and a null
 * result. The constructor reads the fields in order, including a timestamp that is present only
 * when the format byte says so, and adds the header and payload sizes into FrameLength.
 */
using System;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Nokia
{
    public class NokiaHeader
    {
        #region Constructors

        public static NokiaHeader Create(NORRIRA.Core.Data buffer)
        {
            NokiaHeader nokiaHeader = null;
            // Six bytes is the header without a timestamp: three leading bytes, the format byte
            // and the two-byte length.
            if (buffer != null && buffer.Count >= SmallHeaderSize)
            {
                try
                {
                    nokiaHeader = new NokiaHeader(buffer);
                }
                catch (System.ArgumentException exception)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "NokiaHeader().Initialize() - Internal Error Caught: {0}", exception.ToString());
                }
            }

            return nokiaHeader;
        }

        #endregion

        #region Properties

        public int FrameLength { get; private set; }

        public int PayloadLength
        {
            get
            {
                return ToBigEndian(DataLength.Value);
            }
        }

        #endregion

        #region Private Methods
        private NokiaHeader(NORRIRA.Core.Data buffer)
        {
            FrameLength = SmallHeaderSize;

            // Each field takes the next bytes of this frame, so the order of the constructors
            // below is the byte layout; the leading bytes and the timestamp are read past.
            DataFrame header = new DataFrame(buffer.GetInternalData(), LargeHeaderSize);

            new ByteArrayField(3, header);
            Format = new ByteField(header);

            if (HasTimestamp)
            {
                FrameLength += IntField.SizeOf;

                new IntField(header);
            }

            DataLength = new UShortField(header);
            // For example, with a timestamp and a length field value of 0x2000, the payload is
            // 0x0020, or 32 bytes, and FrameLength is 6 + IntField.SizeOf + 32.
            FrameLength += PayloadLength;
        }
        private bool HasTimestamp
        {
            get
            {
                return Format.Value == TimestampPresent;
            }
        }
        private UShortField DataLength { get; set; }
        private ByteField Format { get; set; }

        private static ushort ToBigEndian(ushort source)
        {
            // This swaps the two bytes, so 0x1234 becomes 0x3412; the cast drops the bits shifted
            // past 16.
            return (ushort)((source >> 8) | (source << 8));
        }
        #endregion

        #region Declarations
        private const int TimestampPresent = (int)0x01;
        private const int SmallHeaderSize = 6;
        private const int LargeHeaderSize = 10;
        #endregion
    }
}
