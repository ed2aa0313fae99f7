/*
 * Reads one pair of 16-bit little-endian counters from the frame at the cursor: a total transport
 * block count, then an error transport block count. Each read advances the shared cursor, so the
 * cursor must sit at the start of the item, and it ends 32 bits further on.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System;
    using System.CodeDom.Compiler;

    [
    Serializable,
    GeneratedCode("EMPSL", "2.0 (C#.NET)")    ]
    public class IeBlerInfoItem
    {
        private ushort m_totalTransportBlockCount;
        private ushort m_errorTransportBlockCount;

        public ushort TotalTransportBlockCount
        {
            get { return m_totalTransportBlockCount; }
            internal set { m_totalTransportBlockCount = value; }
        }

        public ushort ErrorTransportBlockCount
        {
            get { return m_errorTransportBlockCount; }
            internal set { m_errorTransportBlockCount = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Order follows the wire layout: total first, then errors; swapping these two lines
            // would swap the stored values.
            this.TotalTransportBlockCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ErrorTransportBlockCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
