/*
 * Decodes one uplink transport-channel description of six fields from the shared cursor: five
 * single bytes followed by a little-endian 16-bit rate-matching attribute, 7 bytes in all. Each
 * field is checked against its accepted range right after it is read. A value out of range adds a
 * warning to the context, giving the bit span of that field, and decoding goes on with the value
 * stored unchanged. The class does not declare a constructor, so only the implicit default one
 * exists.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannel_Ul
    {
        private byte m_ulChanId;
        private byte m_ulChanType;
        private byte m_codeRate;
        private byte m_numCrc;
        private byte m_ttiFmt;
        private ushort m_rmAttr;
        public byte UlChanId
        {
            get
            {
                return m_ulChanId;
            }
            internal set
            {
                m_ulChanId = value;
            }
        }
        public byte UlChanType
        {
            get
            {
                return m_ulChanType;
            }
            internal set
            {
                m_ulChanType = value;
            }
        }
        public byte CodeRate
        {
            get
            {
                return m_codeRate;
            }
            internal set
            {
                m_codeRate = value;
            }
        }
        public byte NumCrc
        {
            get
            {
                return m_numCrc;
            }
            internal set
            {
                m_numCrc = value;
            }
        }
        public byte TtiFmt
        {
            get
            {
                return m_ttiFmt;
            }
            internal set
            {
                m_ttiFmt = value;
            }
        }
        public ushort RmAttr
        {
            get
            {
                return m_rmAttr;
            }
            internal set
            {
                m_rmAttr = value;
            }
        }
        /// <summary>
        /// Reads in a fixed order that must match the wire layout, since each call advances the
        /// shared cursor.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            UlChanId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Warning positions are computed after the read, so BitPosition - 8 to BitPosition - 1
            // covers exactly the byte just consumed.
            if (UlChanId > 31)
            {
                context.AddRangeFaultWarning("UL Channel ID", UlChanId, "1-32", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            UlChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // UlChanType accepts only 0 or 1; for example, a byte of 2 warns but is still kept.
            if (UlChanType > 1)
            {
                context.AddRangeFaultWarning("Ul Channel Type", UlChanType, "0-1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            CodeRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (CodeRate > 3)
            {
                context.AddRangeFaultWarning("Code Rate", CodeRate, "0-3", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            NumCrc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // NumCrc is accepted from 0 to 4 inclusive, so 5 is the first value that warns.
            if (NumCrc > 4)
            {
                context.AddRangeFaultWarning("Number of CRC Bits", NumCrc, "0-4", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            TtiFmt = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (TtiFmt > 3)
            {
                context.AddRangeFaultWarning("TTI Format", TtiFmt, "0-3", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // This is the only multi-byte field and it is little-endian, so its warning spans 16
            // bits.
            RmAttr = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Zero is rejected as well as anything above 256; for example, 0 and 257 both warn
            // while 1 and 256 do not.
            if (RmAttr < 1 || RmAttr > 256)
            {
                context.AddRangeFaultWarning("RM Attribute", RmAttr, "1-256", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
