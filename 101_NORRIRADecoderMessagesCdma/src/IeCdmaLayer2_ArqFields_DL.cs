namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IeCdmaLayer2_ArqFields_DL
    {
        private byte m_ACK_SEQ;
        private byte m_MSG_SEQ;
        private byte m_ACK_REQ;
        private byte m_VALID_ACK;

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

        public byte VALID_ACK
        {
            get =>
                m_VALID_ACK;
            internal set =>
                m_VALID_ACK = value;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ACK_SEQ = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.MSG_SEQ = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.ACK_REQ = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.VALID_ACK = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

        public IeCdmaLayer2_ArqFields_DL()
        {
        }
    }
}
