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
    /// Description of QualcommImsSipSessionCancelEvent.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(((ushort)(1432)), typeof(QualcommEventReportResponseMessage))]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(20020)))]
    [Serializable()]
    [MessagePathAttribute("Mode Reports;Qualcomm;IMS;Events")]
    [DisplayName("IMS SIP Session Cancel Event")]
    public class QualcommImsSipSessionCancelEvent : NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage
    {
        
        /// <summary>
        /// msg_id:IdentifyMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsSipSessionCancelEvent));
        }
        
        /// <summary>
        /// msg_id:CreateMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommImsSipSessionCancelEvent(identity, data);
        }

        private uint sipCallId;
        
        /// <summary>
        /// The event report message constructor.
        /// </summary>
        protected QualcommImsSipSessionCancelEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public uint SipCallId
        {
            get
            {
                return sipCallId;
            }
            internal set
            {
                sipCallId = value;
            }
        }
        
        /// <summary>
        /// msg_id:DecodeMessage
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.SipCallId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
