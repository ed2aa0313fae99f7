/*
 * Splits one little-endian 16-bit word into three packed fields: a 4-bit ChannelRate, a 1-bit
 * ChannelType and a 10-bit PacketLength, consuming 2 bytes in all.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Internal;

    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommRxPartialRlpPacketInfo
    {
        #region Fields

        private byte m_ChannelRate;
        private byte m_ChannelType;
        private UInt16 m_PacketLength;

        #endregion Fields

        #region Properties

        public byte ChannelRate
        {
            get
            {
                return this.m_ChannelRate;
            }
            internal set
            {
                this.m_ChannelRate = value;
            }
        }

        public byte ChannelType
        {
            get
            {
                return this.m_ChannelType;
            }
            internal set
            {
                this.m_ChannelType = value;
            }
        }

        public UInt16 PacketLength
        {
            get
            {
                return this.m_PacketLength;
            }
            internal set
            {
                this.m_PacketLength = value;
            }
        }

        #endregion Properties

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // All three fields come from this one 2-byte read, so bit 0 below is the lowest bit of
            // the first byte in the frame.
            UInt16 usTemp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The masks keep bits 0–3, bit 4 and bits 5–14, and bit 15 is dropped. For 0x0C35 this
            // gives ChannelRate = 5, ChannelType = 1 (0x35 & 0x10 is nonzero) and PacketLength =
            // 0x0C20 >> 5 = 97, within its range of 0 to 1023.
            this.ChannelRate = (byte)(usTemp & 0xF);
            this.ChannelType = (byte)((usTemp & 0x10) >> 4);
            this.PacketLength = (ushort)((usTemp & 0x7FE0) >> 5);
        }

        public IeQualcommRxPartialRlpPacketInfo()
        {
        }

        #endregion Methods
    }
}
