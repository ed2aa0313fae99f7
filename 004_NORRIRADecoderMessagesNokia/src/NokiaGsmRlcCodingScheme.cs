namespace NORRIRA.Decoder.Messages.Nokia
{
    [System.Serializable]
    [System.ComponentModel.DisplayName("GSM RLC Coding Scheme")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 2, 8, 0 }, typeof(NokiaV3Message))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaGsmRlcCodingScheme)]
    public class NokiaGsmRlcCodingScheme : NokiaV3Message
    {
        private byte m_action;
        private byte m_direction;
        private byte m_cs;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmRlcCodingScheme));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaGsmRlcCodingScheme(identity, data);
        }

        protected NokiaGsmRlcCodingScheme(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public byte Action
        {
            get
            {
                return m_action;
            }
            internal set
            {
                m_action = value;
            }
        }

        public byte NokiaDirection
        {
            get
            {
                return m_direction;
            }
            internal set
            {
                m_direction = value;
            }
        }

        public byte CS
        {
            get
            {
                return m_cs;
            }
            internal set
            {
                m_cs = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Action = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NokiaDirection = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CS = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
