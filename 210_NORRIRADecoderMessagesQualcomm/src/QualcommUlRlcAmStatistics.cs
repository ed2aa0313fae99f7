#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [ParentMessage(16705, typeof(QualcommWcdmaLogrecordMessage))]
    [Message((MessageIdentity)16705)]
    [DisplayName("UL RLC AM Statistics")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommUlRlcAmStatistics : QualcommWcdmaLogrecordMessage
    {
        private Byte m_logDataUlRlcId;
        private Byte m_logCtlUlRlcid;
        private Byte m_logChanType;
        private UInt16 m_totNumRlcResets;
        private UInt16 m_totNumPduByteTxd;
        private UInt16 m_totNumSduByteTxd;
        private UInt16 m_totNumNewDataPduTxd;
        private UInt16 m_totNumDataPduRetxd;
        private UInt16 m_totNumPduNackedByNw;
        private UInt16 m_totNumCtrlPduTxd;
        private UInt16 m_seqNumLastPduTxd;
        private UInt16 m_seqNumLastInSeqPdu;
        private UInt16 m_seqNumLastPduAcked;
        private UInt16 m_txCuWinSize;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Create decoded representation of the message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUlRlcAmStatistics));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommUlRlcAmStatistics(identity, data);
        }

        /// <summary>
        /// Constructor intended for use by framework to create message via message factory
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">message Data</param>
        protected QualcommUlRlcAmStatistics(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>
        /// log_data_ul_rlc_id
        /// </summary>
        public Byte LogDataUlRlcId
        {
            get
            {
                return this.m_logDataUlRlcId;
            }

            internal set
            {
                this.m_logDataUlRlcId = value;
            }
        }
        
        /// <summary>
        /// log_ctl_ul_rlcid
        /// </summary>
        public Byte LogCtlUlRlcid
        {
            get
            {
                return this.m_logCtlUlRlcid;
            }

            internal set
            {
                this.m_logCtlUlRlcid = value;
            }
        }
        
        /// <summary>
        /// log_chan_type
        /// </summary>
        public Byte LogChanType
        {
            get
            {
                return this.m_logChanType;
            }

            internal set
            {
                this.m_logChanType = value;
            }
        }
        
        /// <summary>
        /// tot_num_rlc_resets
        /// </summary>
        public UInt16 TotNumRlcResets
        {
            get
            {
                return this.m_totNumRlcResets;
            }

            internal set
            {
                this.m_totNumRlcResets = value;
            }
        }
        
        /// <summary>
        /// tot_num_pdu_byte_txd
        /// </summary>
        public UInt16 TotNumPduByteTxd
        {
            get
            {
                return this.m_totNumPduByteTxd;
            }

            internal set
            {
                this.m_totNumPduByteTxd = value;
            }
        }
        
        /// <summary>
        /// tot_num_sdu_byte_txd
        /// </summary>
        public UInt16 TotNumSduByteTxd
        {
            get
            {
                return this.m_totNumSduByteTxd;
            }

            internal set
            {
                this.m_totNumSduByteTxd = value;
            }
        }
        
        /// <summary>
        /// tot_num_new_data_pdu_txd
        /// </summary>
        public UInt16 TotNumNewDataPduTxd
        {
            get
            {
                return this.m_totNumNewDataPduTxd;
            }

            internal set
            {
                this.m_totNumNewDataPduTxd = value;
            }
        }
        
        /// <summary>
        /// tot_num_data_pdu_retxd
        /// </summary>
        public UInt16 TotNumDataPduRetxd
        {
            get
            {
                return this.m_totNumDataPduRetxd;
            }

            internal set
            {
                this.m_totNumDataPduRetxd = value;
            }
        }
        
        /// <summary>
        /// tot_num_pdu_nacked_by_nw
        /// </summary>
        public UInt16 TotNumPduNackedByNw
        {
            get
            {
                return this.m_totNumPduNackedByNw;
            }

            internal set
            {
                this.m_totNumPduNackedByNw = value;
            }
        }
        
        /// <summary>
        /// tot_num_ctrl_pdu_txd
        /// </summary>
        public UInt16 TotNumCtrlPduTxd
        {
            get
            {
                return this.m_totNumCtrlPduTxd;
            }

            internal set
            {
                this.m_totNumCtrlPduTxd = value;
            }
        }
        
        /// <summary>
        /// seq_num_last_pdu_txd
        /// </summary>
        public UInt16 SeqNumLastPduTxd
        {
            get
            {
                return this.m_seqNumLastPduTxd;
            }

            internal set
            {
                this.m_seqNumLastPduTxd = value;
            }
        }
        
        /// <summary>
        /// seq_num_last_in_seq_pdu
        /// </summary>
        public UInt16 SeqNumLastInSeqPdu
        {
            get
            {
                return this.m_seqNumLastInSeqPdu;
            }

            internal set
            {
                this.m_seqNumLastInSeqPdu = value;
            }
        }
        
        /// <summary>
        /// seq_num_last_pdu_acked
        /// </summary>
        public UInt16 SeqNumLastPduAcked
        {
            get
            {
                return this.m_seqNumLastPduAcked;
            }

            internal set
            {
                this.m_seqNumLastPduAcked = value;
            }
        }
        
        /// <summary>
        /// tx_c_u_win_size
        /// </summary>
        public UInt16 TxCuWinSize
        {
            get
            {
                return this.m_txCuWinSize;
            }

            internal set
            {
                this.m_txCuWinSize = value;
            }
        }

        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Begin postamble
            base.DecodeMessage(frame, cursor, context);
            // End postamble

            LogDataUlRlcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            LogCtlUlRlcid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            LogChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            TotNumRlcResets = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            TotNumPduByteTxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            TotNumSduByteTxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            TotNumNewDataPduTxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            TotNumDataPduRetxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            TotNumPduNackedByNw = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            TotNumCtrlPduTxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            SeqNumLastPduTxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            SeqNumLastInSeqPdu = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            SeqNumLastPduAcked = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            TxCuWinSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        #endregion
    }
}
#pragma warning restore 1591
