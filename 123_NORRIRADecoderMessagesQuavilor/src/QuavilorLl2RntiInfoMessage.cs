namespace NORRIRA.Decoder.Messages.Quavilor
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(new byte[] { 0x02, 0x3A }, typeof(QuavilorMessage))]
    [System.ComponentModel.DisplayName("LTE L2 RNTI Info Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [Message((MessageIdentity)(uint)0xa745)]
    public class QuavilorLl2RntiInfoMessage : QuavilorMessage
    {
        #region Private Fields
        private IeTimestamp m_timestamp;
        private ushort m_siRnti;
        private ushort m_pRnti;
        private ushort m_tempCRnti;
        private ushort m_cRnti;
        private ushort m_raRnti;
        private ushort m_spsRnti;
        #endregion

        #region Main Logic
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2RntiInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2RntiInfoMessage(identity, data);
        }

        protected QuavilorLl2RntiInfoMessage(MessageIdentity identity, Frame data)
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
        /// SI-RNTI
        /// </summary>
        public ushort SiRnti
        {
            get
            {
                return this.m_siRnti;
            }

            internal set
            {
                this.m_siRnti = value;
            }
        }

        /// <summary>
        /// P-RNTI
        /// </summary>
        public ushort PRnti
        {
            get
            {
                return this.m_pRnti;
            }

            internal set
            {
                this.m_pRnti = value;
            }
        }

        /// <summary>
        /// TemoCRNTI
        /// </summary>
        public ushort TempCRnti
        {
            get
            {
                return this.m_tempCRnti;
            }

            internal set
            {
                this.m_tempCRnti = value;
            }
        }

        /// <summary>
        /// CRNTI
        /// </summary>
        public ushort CRnti
        {
            get
            {
                return this.m_cRnti;
            }

            internal set
            {
                this.m_cRnti = value;
            }
        }

        /// <summary>
        /// RA-RNTI
        /// </summary>
        public ushort RaRnti
        {
            get
            {
                return this.m_raRnti;
            }

            internal set
            {
                this.m_raRnti = value;
            }
        }

        /// <summary>
        /// SPS-RNTI
        /// </summary>
        public ushort SpsRnti
        {
            get
            {
                return this.m_spsRnti;
            }

            internal set
            {
                this.m_spsRnti = value;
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

            // SI-RNTI
            this.SiRnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // P-RNTI
            this.PRnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // TemoCRNTI
            this.TempCRnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // CRNTI
            this.CRnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // RA-RNTI
            this.RaRnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // SPS-RNTI
            this.SpsRnti = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        #endregion
    }
}
