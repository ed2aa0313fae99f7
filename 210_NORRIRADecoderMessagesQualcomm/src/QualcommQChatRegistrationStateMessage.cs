/*
 * Decodes the QChat registration state message, registered under the Brew header message with the
 * key 2260. After the base class reads its part, DecodeMessage skips 24 bits and reads two single
 * bytes, state then reason, and casts each to its enum. A value outside its enum adds a range
 * warning to the decoder context but does not stop decoding, and the raw value stays in the
 * property.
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
    [Message(MessageIdentity.QUALCOMM_QCHAT_REGISTRATION_STATE)]
    [ParentMessageAttribute(2260, typeof(QualcommBrewHeaderMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [DisplayName("QChat Registration State Message")]
    [MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    [Serializable]
    public class QualcommQChatRegistrationStateMessage : QualcommBrewHeaderMessage
    {
        protected QualcommQChatRegistrationStateMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public RegState RegistrationState { get; internal set; }
        public RegReason RegistrationReason { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The 24 bits after the base fields are skipped without being decoded.
            cursor.BitPosition += 24;
            RegistrationState = (RegState)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            // Enum.IsDefined checks the exact value, so any byte without a named member triggers
            // the warning.
            if (!Enum.IsDefined(typeof(RegState), RegistrationState))
            {
                // The bit range is taken from the cursor after it has moved past the byte just
                // read.
                context.AddEnumRangeFaultWarning("State", RegistrationState, cursor.BitPosition - 7, cursor.BitPosition);
            }

            RegistrationReason = (RegReason)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            if (!Enum.IsDefined(typeof(RegReason), RegistrationReason))
            {
                context.AddEnumRangeFaultWarning("Reason", RegistrationReason, cursor.BitPosition - 7, cursor.BitPosition);
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
           // Cursor and context go unused.
           return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatRegistrationStateMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatRegistrationStateMessage(identity, data);
        }
    }
}
