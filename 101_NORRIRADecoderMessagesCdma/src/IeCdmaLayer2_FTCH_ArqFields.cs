/*
 * Holds the three ARQ values of a CDMA layer-2 header, read in turn from a frame's bits: ACK_SEQ
 * (3 bits), MSG_SEQ (3 bits) and ACK_REQ (1 bit).
 */
namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCdmaLayer2_FTCH_ArqFields
    {
        private byte m_ACK_SEQ;
        private byte m_MSG_SEQ;
        private byte m_ACK_REQ;

        public byte ACK_SEQ
        {
            get =>
                m_ACK_SEQ;
            internal set =>
                m_ACK_SEQ = value;
        }

        public byte MSG_SEQ
        {
            get =>
                m_MSG_SEQ;
            internal set =>
                m_MSG_SEQ = value;
        }

        public byte ACK_REQ
        {
            get =>
                m_ACK_REQ;
            internal set =>
                m_ACK_REQ = value;
        }

        /// <summary>
        /// Reads 7 bits in all, starting wherever the caller's cursor points.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // All three reads share one cursor, so their order sets the bit layout. A 3-bit field
            // gives 0 to 7 and a 1-bit field gives 0 or 1, so the byte casts lose nothing.
            this.ACK_SEQ = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.MSG_SEQ = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.ACK_REQ = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
