namespace NORRIRA.Decoder.Messages.Quavilor
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(new byte[] { 0x02, 0x11 }, typeof(QuavilorMessage))]
    [System.ComponentModel.DisplayName("LTE L1 Sync Info Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [Message((MessageIdentity)(uint)0xa737)]
    public class QuavilorLl1SyncInfoMessage : QuavilorMessage
    {
        #region Private Fields
        private IeTimestamp m_timestamp;
        private ushort m_cellId;
        private ushort m_sFN;
        private IePbchInfo m_pbchInfo;
        #endregion

        #region Main Logic
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl1SyncInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl1SyncInfoMessage(identity, data);
        }

        protected QuavilorLl1SyncInfoMessage(MessageIdentity identity, Frame data)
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
        /// Cell Id
        /// </summary>
        public ushort CellId
        {
            get
            {
                return this.m_cellId;
            }

            internal set
            {
                this.m_cellId = value;
            }
        }

        /// <summary>
        /// SFN
        /// </summary>
        public ushort SFN
        {
            get
            {
                return this.m_sFN;
            }

            internal set
            {
                this.m_sFN = value;
            }
        }

        /// <summary>
        /// PBCH Info
        /// </summary>
        public IePbchInfo PbchInfo
        {
            get
            {
                return this.m_pbchInfo;
            }

            internal set
            {
                this.m_pbchInfo = value;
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

            // Cell ID
            this.CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // SFN
            this.SFN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // PBCH Info
            IePbchInfo _pbchInfo = new IePbchInfo();
            _pbchInfo.Decode(frame, cursor, context);
            this.PbchInfo = _pbchInfo;
        }
        #endregion
    }
}
