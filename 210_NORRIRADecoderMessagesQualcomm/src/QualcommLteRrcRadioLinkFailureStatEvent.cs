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
    /// Description of QualcommLteRrcRadioLinkFailureStatEvent.
    /// </summary>
    [ParentMessageAttribute(((ushort)(1995)), typeof(QualcommEventReportResponseMessage))]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(20049)))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [DisplayName("LTE RRC Radio Link Failure Statistics Event")]
    public class QualcommLteRrcRadioLinkFailureStatEvent : NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage
    {
        
        /// <summary>
        /// msg_id:IdentifyMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRrcRadioLinkFailureStatEvent));
        }
        
        /// <summary>
        /// msg_id:CreateMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommLteRrcRadioLinkFailureStatEvent(identity, data);
        }

        private ushort rlfCountSinceRrcConnected;

        private ushort rlfCountSinceLteActive;

        private RlfCause rlfCause;
        
        /// <summary>
        /// The event report message constructor.
        /// </summary>
        protected QualcommLteRrcRadioLinkFailureStatEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public ushort RlfCountSinceRrcConnected
        {
            get
            {
                return rlfCountSinceRrcConnected;
            }
            internal set
            {
                rlfCountSinceRrcConnected = value;
            }
        }
        
        public ushort RlfCountSinceLteActive
        {
            get
            {
                return rlfCountSinceLteActive;
            }
            internal set
            {
                rlfCountSinceLteActive = value;
            }
        }
        
        public RlfCause RlfCause
        {
            get
            {
                return rlfCause;
            }
            internal set
            {
                rlfCause = value;
            }
        }
        
        /// <summary>
        /// msg_id:DecodeMessage
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RlfCountSinceRrcConnected = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.RlfCountSinceLteActive = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int tmp_rlf_cause = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor)));
            this.RlfCause = ((RlfCause)(tmp_rlf_cause));
        }
    }
}
