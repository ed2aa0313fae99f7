namespace NORRIRA.Decoder.Messages.Quavilor
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(new byte[] { 0x02, 0x36 }, typeof(QuavilorMessage))]
    [System.ComponentModel.DisplayName("LTE L2 Power Ramping Param Info Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [Message((MessageIdentity)(uint)0xa741)]
    public class QuavilorLl2PowerRampingParamInfoMessage : QuavilorMessage
    {
        #region Private Fields
        private IeTimestamp m_timestamp;
        private byte m_powerRampingStep;
        private sbyte m_preambleInitialReceivedTargetPower;
        #endregion

        #region Main Logic
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2PowerRampingParamInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2PowerRampingParamInfoMessage(identity, data);
        }

        protected QuavilorLl2PowerRampingParamInfoMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Timestamp
        /// </summary>
        public IeTimestamp Timestamp
        {
            get
            {
                return this.m_timestamp;
            }

            internal set
            {
                this.m_timestamp = value;
            }
        }

        /// <summary>
        /// Power Ramping Step
        /// </summary>
        public byte PowerRampingStep
        {
            get
            {
                return this.m_powerRampingStep;
            }

            internal set
            {
                this.m_powerRampingStep = value;
            }
        }

        /// <summary>
        /// Preamble Initial Received Target Power (dBm)
        /// </summary>
        public sbyte PreambleInitialReceivedTargetPower
        {
            get
            {
                return this.m_preambleInitialReceivedTargetPower;
            }

            internal set
            {
                this.m_preambleInitialReceivedTargetPower = value;
            }
        }

        /// <summary>
        /// Decodes this message from binary format
        /// </summary>
        /// <param name="frame">Frame data source</param>
        /// <param name="cursor">Binary data cursor</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // 1. Parent decoding
            base.DecodeMessage(frame, cursor, context);

            // 2. Own Fields decoding
            // Timestamp
            IeTimestamp _timestamp = new IeTimestamp();
            _timestamp.Decode(frame, cursor, context);
            this.Timestamp = _timestamp;

            // Power Ramping Step
            this.PowerRampingStep = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Preamble Initial Received Target Power (dBm)
            this.PreambleInitialReceivedTargetPower = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
}
