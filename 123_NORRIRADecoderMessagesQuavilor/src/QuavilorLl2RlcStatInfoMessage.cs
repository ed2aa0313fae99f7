namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(new byte[] { 0x02, 0x41 }, typeof(QuavilorMessage))]
    [System.ComponentModel.DisplayName("LTE L2 RLC Stat Info Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [Message((MessageIdentity)(uint)0xa74d)]
    public partial class QuavilorLl2RlcStatInfoMessage : QuavilorMessage
    {
        #region Private Fields
        private ReadOnlyCollection<RlcStatElement> m_rlcStat;
        private IeTimestamp m_timestamp;
        #endregion

        #region Main Logic
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2RlcStatInfoMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QuavilorLl2RlcStatInfoMessage(identity, data);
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
        /// Rlc Stat
        /// </summary>
        public ReadOnlyCollection<RlcStatElement> RlcStat
        {
            get
            {
                if (this.m_rlcStat == null)
                {
                    this.m_rlcStat = new ReadOnlyCollection<RlcStatElement>(new List<RlcStatElement>());
                }

                return this.m_rlcStat;
            }

            internal set
            {
                this.m_rlcStat = value;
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

            // Rlc Stat [11]
            var _rlcStat = new List<RlcStatElement>(11);
            for (byte i = 0; i < 11; i++)
            {
                var _rlcStatElements = new RlcStatElement();
                _rlcStatElements.Decode(frame, cursor, context);
                _rlcStat.Add(_rlcStatElements);
            }

            this.RlcStat = new ReadOnlyCollection<RlcStatElement>(_rlcStat);
        }

        /// <summary>
        /// Rlc Stat Element
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class RlcStatElement
        {
            #region Private Fields
            private ActivateDeactivate m_rlcTxStatus;
            private ActivateDeactivate m_rlcRxStatus;
            #endregion

            /// <summary>
            /// Rlc Tx Status
            /// </summary>
            public ActivateDeactivate RlcTxStatus
            {
                get
                {
                    return this.m_rlcTxStatus;
                }

                internal set
                {
                    this.m_rlcTxStatus = value;
                }
            }

            /// <summary>
            /// Rlc Rx Status
            /// </summary>
            public ActivateDeactivate RlcRxStatus
            {
                get
                {
                    return this.m_rlcRxStatus;
                }

                internal set
                {
                    this.m_rlcRxStatus = value;
                }
            }

            /// <summary>
            /// Decodes this IE
            /// </summary>
            /// <param name="frame">Frame data source</param>
            /// <param name="cursor">Binary data cursor</param>
            /// <param name="context">Decoder context</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Rlc Tx Status
                long _rlcTxStatus = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                this.RlcTxStatus = (ActivateDeactivate)_rlcTxStatus;

                // Rlc Rx Status
                long _rlcRxStatus = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
                this.RlcRxStatus = (ActivateDeactivate)_rlcRxStatus;
            }
        }
        #endregion
    }
}
