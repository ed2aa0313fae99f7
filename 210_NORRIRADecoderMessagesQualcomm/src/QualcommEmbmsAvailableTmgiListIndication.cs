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
    /// Description of QualcommEmbmsAvailableTmgiListIndication.
    /// </summary>
    [ParentMessageAttribute(((ushort)(2229)), typeof(QualcommEventReportResponseMessage))]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(20034)))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessagePathAttribute("Mode Reports;Qualcomm;LTE;Events")]
    [DisplayName("eMBMS Available TMGI List Indication Event")]
    public class QualcommEmbmsAvailableTmgiListIndication : NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage
    {
        
        /// <summary>
        /// msg_id:IdentifyMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbmsAvailableTmgiListIndication));
        }
        
        /// <summary>
        /// msg_id:CreateMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommEmbmsAvailableTmgiListIndication(identity, data);
        }

        private byte numberOfAvailableSessions;

        /// <summary>
        /// The event report message constructor.
        /// </summary>
        protected QualcommEmbmsAvailableTmgiListIndication(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public byte NumberOfAvailableeMbmsSessions
        {
            get
            {
                return numberOfAvailableSessions;
            }
            internal set
            {
                numberOfAvailableSessions = value;
            }
        }
        
        /// <summary>
        /// msg_id:DecodeMessage
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumberOfAvailableeMbmsSessions = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
