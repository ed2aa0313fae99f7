/*
 * Decodes the QSP call alert, registered under the QChat QSP message with the key 9. DecodeMessage
 * lets the base class read its part, then reads the alert count and the message index as two
 * consecutive bytes from the shared cursor. IdentifyMessage and CreateMessage give the framework a
 * way to create the instance by type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Message(MessageIdentity.QUALCOMM_QCHAT_QSP_CALL_ALERT)]
    [ParentMessageAttribute(9, typeof(QualcommQChatQSPMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [DisplayName("QChat QSP Call Alert")]
    [MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    [Serializable]

    public class QualcommQChatQSPCallAlertMessage : QualcommQChatQSPMessage
    {
        protected QualcommQChatQSPCallAlertMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public int AlertCount { get; internal set; }
        public int MessageIndex { get; internal set; }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Each byte is widened to int unchanged, so both values range from 0 to 255. Unlike
            // the announce alert, the index carries no offset of 128.
            AlertCount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MessageIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
           // Cursor and context go unused; creation depends only on the manager, frame and type.
           return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatQSPCallAlertMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatQSPCallAlertMessage(identity, data);
        }
    }
}
