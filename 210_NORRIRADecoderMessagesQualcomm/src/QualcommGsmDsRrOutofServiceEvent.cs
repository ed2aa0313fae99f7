/*
 * Decodes the GSM DS RR out-of-service event, which is registered under
 * QualcommEventReportResponseMessage with parent key 1817 and message identity 19998.
 * IdentifyMessage hands the frame and this type to the framework, CreateMessage builds the
 * instance, and DecodeMessage runs only the base event decoding, since this event adds no fields
 * of its own.
 */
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
    /// Description of QualcommGsmDsRrOutofServiceEvent.
    /// </summary>
    [ParentMessageAttribute(((ushort)(1817)), typeof(QualcommEventReportResponseMessage))]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(19998)))]
    [Serializable()]
    [MessagePathAttribute("Mode Reports;Qualcomm;GSM-GPRS;Events")]
    [DisplayName("GSM DS RR Out Of Service Event")]
    public class QualcommGsmDsRrOutofServiceEvent : NORRIRA.Decoder.Messages.Qualcomm.QualcommEventReportResponseMessage
    {
        
        /// <summary>
        /// msg_id:IdentifyMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // The cursor and context are not used here. Passing this class's type is what makes
            // the framework create a QualcommGsmDsRrOutofServiceEvent for the frame.
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmDsRrOutofServiceEvent));
        }
        
        /// <summary>
        /// msg_id:CreateMessage
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            // The constructor is protected, so this static factory is how code outside the class
            // hierarchy gets an instance.
            return new QualcommGsmDsRrOutofServiceEvent(identity, data);
        }
        
        /// <summary>
        /// The event report message constructor.
        /// </summary>
        protected QualcommGsmDsRrOutofServiceEvent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// msg_id:DecodeMessage
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // No payload is read after the base call, so the cursor stays wherever the base
            // decoding leaves it.
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
