namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    /// <summary>
    /// Description of QualcommEmbmsSignalStrengthReporting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(20039)))]
    [ParentMessageAttribute(((ushort)(2544)), typeof(QualcommEventReportResponseMessage))]
    [Serializable()]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [DisplayName("eMBMS Signal Strength Reporting Event")]
    public class QualcommEmbmsSignalStrengthReporting : NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage
    {
        
        /// <summary>
        /// msg_id:IdentifyMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbmsSignalStrengthReporting));
        }
        
        /// <summary>
        /// msg_id:CreateMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommEmbmsSignalStrengthReporting(identity, data);
        }

        private ushort earfcn;

        private ushort phyCellId;
        
        /// <summary>
        /// The event report message constructor.
        /// </summary>
        protected QualcommEmbmsSignalStrengthReporting(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public ushort EARFCN
        {
            get
            {
                return earfcn;
            }
            internal set
            {
                earfcn = value;
            }
        }
        
        public ushort PhyCellId
        {
            get
            {
                return phyCellId;
            }
            internal set
            {
                phyCellId = value;
            }
        }
        
        /// <summary>
        /// msg_id:DecodeMessage
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.EARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PhyCellId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
