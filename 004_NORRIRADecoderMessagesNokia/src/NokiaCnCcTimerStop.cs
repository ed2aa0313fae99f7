namespace NORRIRA.Decoder.Messages.Nokia
{
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaCnCcTimerStop)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 5, 7, 1 }, typeof(NokiaV3Message))]
    [System.ComponentModel.DisplayName("CN CC Timer Stop")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaCnCcTimerStop : NokiaV3Message
    {
        private ushort m_ti;
        private ushort m_ccTimer;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCcTimerStop));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaCnCcTimerStop(identity, data);
        }

        protected NokiaCnCcTimerStop(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public ushort ti
        {
            get
            {
                return m_ti;
            }
            internal set
            {
                m_ti = value;
            }
        }

        public ushort ccTimer
        {
            get
            {
                return m_ccTimer;
            }
            internal set
            {
                m_ccTimer = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ti = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            ccTimer = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
