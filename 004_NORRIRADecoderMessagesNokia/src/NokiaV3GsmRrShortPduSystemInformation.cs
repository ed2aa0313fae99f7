/*
 * Handles a Nokia V3 GSM RR short PDU system information record by passing it straight to Layer 3
 * identification. IdentifyMessage marks the message downlink and takes the payload start at the
 * cursor as it arrives, without skipping any bits. It then wraps a new instance from CreateMessage
 * in a Layer3IdentificationContext and has Layer3Message.IdentifyMessage resolve it as an
 * RrShortPduDownlinkMessage. DecodeMessage adds no fields beyond the base record.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(MessageIdentity.NokiaV3GsmRrShortPduSystemInformation)]
    #region Suppress--> Fortify Issue - 'Value Shadowing: Overriding method without calling overridden method'
    [ParentMessage(new byte[] { (byte)DiagClassID.GsmInformation, (byte)GsmInformationMessageID.RrMessage, (byte)RrMessageID.ShortPduInfo }, typeof(NokiaV3Message))]
    #endregion
    public class NokiaV3GsmRrShortPduSystemInformation : NokiaV3Message
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Manager is not used as relayed manager is used from now on")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame asDataFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentException("Argument may not be null", "cursor");
            }

            // No header bits are skipped here, unlike the other RR records; the payload starts at
            // the current cursor position.
            originalContext.Direction = MessageDirection.Downlink;

            originalContext.PayloadStart = cursor.BitPosition;

            Layer3IdentificationContext identificationContext = new Layer3IdentificationContext(
                originalContext,
                NokiaV3GsmRrShortPduSystemInformation.CreateMessage(
                    MessageIdentity.NokiaV3GsmRrShortPduSystemInformation,
                    frame
                    )
                );

            // The payload is resolved as an RrShortPduDownlinkMessage using the relayed hierarchy
            // manager.
            return Layer3Message.IdentifyMessage(
                identificationContext.RelayedHierarchyManager,
                cursor,
                asDataFrame,
                identificationContext,
                typeof(NORRIRA.Decoder.Messages.L3.RrShortPduDownlinkMessage)
                );
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmRrShortPduSystemInformation(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Only the base record is decoded; this type defines no fields of its own.
            base.DecodeMessage(frame, cursor, context);
        }

        protected NokiaV3GsmRrShortPduSystemInformation(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
