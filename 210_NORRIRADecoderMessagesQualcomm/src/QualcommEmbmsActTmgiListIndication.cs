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
    /// Description of QualcommEmbmsActTmgiListIndication.
    /// </summary>
    [ParentMessageAttribute(((ushort)(2228)), typeof(QualcommEventReportResponseMessage))]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(20033)))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [DisplayName("eMBMS Active TMGI List Indication Event")]
    public class QualcommEmbmsActTmgiListIndication : NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage
    {
        
        /// <summary>
        /// msg_id:IdentifyMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbmsActTmgiListIndication));
        }
        
        /// <summary>
        /// msg_id:CreateMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommEmbmsActTmgiListIndication(identity, data);
        }

        private byte numberOfActiveSessions;

        /// <summary>
        /// The event report message constructor.
        /// </summary>
        protected QualcommEmbmsActTmgiListIndication(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public byte NumberOfActiveeMbmsSessions
        {
            get
            {
                return numberOfActiveSessions;
            }
            internal set
            {
                numberOfActiveSessions = value;
            }
        }
        
        /// <summary>
        /// msg_id:DecodeMessage
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumberOfActiveeMbmsSessions = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
