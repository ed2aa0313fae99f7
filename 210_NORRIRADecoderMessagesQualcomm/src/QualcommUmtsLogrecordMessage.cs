/*
 * Abstract base for UMTS log record messages that adds no fields or decoding of its own. Its
 * static identify and create methods hand their arguments unchanged to QualcommLogrecordMessage's
 * versions.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


    [Message(((MessageIdentity)(0)))]
    [MessagePath("Mode Reports;Qualcomm;UMTS")]
    [Serializable()]
    public abstract class QualcommUmtsLogrecordMessage : QualcommLogrecordMessage {
        
        protected QualcommUmtsLogrecordMessage(MessageIdentity identity, Frame data) : 
                base(identity, data) {
        }
        
        /// <summary>
        /// The new modifier hides the inherited static, but the body calls the base version
        /// directly, so identification works as it does for QualcommLogrecordMessage.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context) {
            return QualcommLogrecordMessage.IdentifyMessage(manager, cursor, frame, context);
        }
        
        /// <summary>
        /// Creation is forwarded the same way.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame) {
            return QualcommLogrecordMessage.CreateMessage(identity, frame);
        }
    }
}
