/*
 * Decodes the QChat registration status message, registered under the Brew header message with the
 * key 3282. After the base class reads its part, DecodeMessage skips 40 bits and reads three
 * single bytes in turn: service status, registration failure reason and service reject reason.
 * Each is cast to its enum and checked with Enum.IsDefined. An undefined value adds a range
 * warning naming the field to the decoder context, keeps the raw value in the property and lets
 * decoding continue.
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
    [Message(MessageIdentity.QUALCOMM_QCHAT_REGISTRATION_STATUS)]
    [ParentMessageAttribute(3282, typeof(QualcommBrewHeaderMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [DisplayName("QChat Registration Status Message")]
    [MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    [Serializable]
    public class QualcommQChatRegistrationStatusMessage : QualcommBrewHeaderMessage
    {
        protected QualcommQChatRegistrationStatusMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ServiceStatus ServiceStatus { get; internal set; }

       public RegFailureReason RegFailReason { get; internal set; }

       public ServiceRejectReason ServiceRejectReason{ get; internal set; }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // The 40 bits after the base fields are skipped without being decoded; changing this
            // offset shifts all three following fields.
            cursor.BitPosition += 40;
            ServiceStatus = (ServiceStatus)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            if (!Enum.IsDefined(typeof(ServiceStatus), ServiceStatus))
            {
                // Start and end bits come from the cursor after it has passed the status byte.
                context.AddEnumRangeFaultWarning("Status", ServiceStatus, cursor.BitPosition - 7, cursor.BitPosition);
            }

            RegFailReason = (RegFailureReason)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            if (!Enum.IsDefined(typeof(RegFailureReason), RegFailReason))
            {
              // This warning label matches the property name, whereas the other two warnings use
              // shorter labels.
              context.AddEnumRangeFaultWarning("RegFailReason", RegFailReason, cursor.BitPosition - 7, cursor.BitPosition);
            }

            ServiceRejectReason = (ServiceRejectReason)DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            if (!Enum.IsDefined(typeof(ServiceRejectReason), ServiceRejectReason))
            {
                context.AddEnumRangeFaultWarning("Reason", ServiceRejectReason, cursor.BitPosition - 7, cursor.BitPosition);
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Cursor and context go unused.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatRegistrationStatusMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatRegistrationStatusMessage(identity, data);
        }
    }
}
