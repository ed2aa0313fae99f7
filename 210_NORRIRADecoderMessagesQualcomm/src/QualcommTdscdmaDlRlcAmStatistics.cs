namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// TD-SCDMA DL RLC AM Statistics
    /// </summary>
    [Message(MessageIdentity.QualcommTdscdmaDlRlcAmStatistics)]
    [ParentMessage(53391, typeof(QualcommTdscdmaLogrecordMessage))]
    [DisplayName("TD-SCDMA DL RLC AM Statistics")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommTdscdmaDlRlcAmStatistics : QualcommTdscdmaLogrecordMessage
    {
        private ReadOnlyCollection<RlcDlAmStatElement> m_rlcDlAmStat;
        private byte m_Version;
        private byte m_NumAmEntityUl;
        
        #region PUBLIC

        #region static
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommTdscdmaDlRlcAmStatistics));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaDlRlcAmStatistics(identity, data);
        }
        #endregion

        protected QualcommTdscdmaDlRlcAmStatistics(MessageIdentity identity, Frame data) : base(identity, data) { }
        public byte Version
        { get { return m_Version; } internal set { this.m_Version = value; } }
        public byte NumAmEntityUl
        { get { return m_NumAmEntityUl; } internal set { this.m_NumAmEntityUl = value; } }
        public ReadOnlyCollection<RlcDlAmStatElement> RlcDlAmStat
        { get { if (this.m_rlcDlAmStat == null) this.m_rlcDlAmStat = new List<RlcDlAmStatElement>().AsReadOnly(); return this.m_rlcDlAmStat; } internal set { this.m_rlcDlAmStat = value; } }
        #endregion
        
        #region PROTECTED
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Call base class
            base.DecodeMessage(frame, cursor, context);
            #endregion

            #region version
            this.Version = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            #endregion

            #region NumAmEntityUl
            this.NumAmEntityUl = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            #endregion

            #region RlcDlAmStat
            int RlcDlAmStatcounter = 0;
            const int RlcDlAmStatmaxCount = 256;
            List<RlcDlAmStatElement> RlcDlAmStatCol = new List<RlcDlAmStatElement>(this.NumAmEntityUl <= RlcDlAmStatmaxCount ? this.NumAmEntityUl : RlcDlAmStatmaxCount);
            while (RlcDlAmStatcounter < this.NumAmEntityUl && RlcDlAmStatcounter < RlcDlAmStatmaxCount)
            {
                RlcDlAmStatElement RlcDlAmStatElement_ = new RlcDlAmStatElement();
                RlcDlAmStatElement_.Decode(frame, cursor, context);
                RlcDlAmStatCol.Add(RlcDlAmStatElement_);
                RlcDlAmStatcounter++;
            }
            RlcDlAmStat = RlcDlAmStatCol.AsReadOnly();
            #endregion

        }
        #endregion
        
        #region Sequences

        #region RlcDlAmStatElement
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class RlcDlAmStatElement
        {
            private byte m_LogDataDlRlcId;
            private byte m_LogCtlDlRlcId;
            private TDSCDMAChannelTypeEnum m_LogChanType;
            private UInt32 m_TotNumPduByteRxd;
            private UInt32 m_TotNumSduByteRxd;
            private UInt16 m_TotNumErrorPduTxd;
            private UInt16 m_TotNumDataPduRxd;
            private UInt16 m_TotNumCtlPduRxd;
            private UInt16 m_TotNumPduNak;
            private UInt16 m_SnLastInseqPduRxd;
            private UInt16 m_HighestSnPduRxd;
            
            #region PUBLIC

            #region set/get methods
            public byte LogDataDlRlcId
            { get { return m_LogDataDlRlcId; } internal set { this.m_LogDataDlRlcId = value; } }
            public byte LogCtlDlRlcId
            { get { return m_LogCtlDlRlcId; } internal set { this.m_LogCtlDlRlcId = value; } }
            public TDSCDMAChannelTypeEnum LogChanType
            { get { return m_LogChanType; } internal set { this.m_LogChanType = value; } }
            public UInt32 TotNumPduByteRxd
            { get { return m_TotNumPduByteRxd; } internal set { this.m_TotNumPduByteRxd = value; } }
            public UInt32 TotNumSduByteRxd
            { get { return m_TotNumSduByteRxd; } internal set { this.m_TotNumSduByteRxd = value; } }
            public UInt16 TotNumErrorPduTxd
            { get { return m_TotNumErrorPduTxd; } internal set { this.m_TotNumErrorPduTxd = value; } }
            public UInt16 TotNumDataPduRxd
            { get { return m_TotNumDataPduRxd; } internal set { this.m_TotNumDataPduRxd = value; } }
            public UInt16 TotNumCtlPduRxd
            { get { return m_TotNumCtlPduRxd; } internal set { this.m_TotNumCtlPduRxd = value; } }
            public UInt16 TotNumPduNak
            { get { return m_TotNumPduNak; } internal set { this.m_TotNumPduNak = value; } }
            public UInt16 SnLastInseqPduRxd
            { get { return m_SnLastInseqPduRxd; } internal set { this.m_SnLastInseqPduRxd = value; } }
            public UInt16 HighestSnPduRxd
            { get { return m_HighestSnPduRxd; } internal set { this.m_HighestSnPduRxd = value; } }
            #endregion
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                #region LogDataDlRlcId
                this.LogDataDlRlcId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                #endregion

                #region LogCtlDlRlcId
                this.LogCtlDlRlcId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                #endregion

                #region LogChanType
                Int32 LogChanType_raw = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.LogChanType = (TDSCDMAChannelTypeEnum)LogChanType_raw;
                #endregion

                #region TotNumPduByteRxd
                this.TotNumPduByteRxd = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                #endregion

                #region TotNumSduByteRxd
                this.TotNumSduByteRxd = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                #endregion

                #region TotNumErrorPduTxd
                this.TotNumErrorPduTxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion

                #region TotNumDataPduRxd
                this.TotNumDataPduRxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion

                #region TotNumCtlPduRxd
                this.TotNumCtlPduRxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion

                #region TotNumPduNak
                this.TotNumPduNak = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion

                #region SnLastInseqPduRxd
                this.SnLastInseqPduRxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion

                #region HighestSnPduRxd
                this.HighestSnPduRxd = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                #endregion

            }
        }
        #endregion
        #endregion
    }
}
