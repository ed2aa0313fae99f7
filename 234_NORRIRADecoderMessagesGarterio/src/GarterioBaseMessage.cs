/*
 * Turns a data frame into a Garterio message and decodes it at most once per success.
 * IdentifyMessage first rejects frames that are not a DataFrame or are shorter than 2, then
 * branches on the producer. Frames whose ProducerIdentity equals DecodingStepIdentity.Identity are
 * either relayed to the GenericInternalMessage hierarchy or identified from this type down. All
 * other frames get a message created directly. The sealed DecodeMessage feeds a fresh cursor to
 * the virtual three-argument overload that subclasses override.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Garterio
{
    [Serializable]
    [MessageAttribute(MessageIdentity.GarterioBaseMessage)]
    [ParentMessageAttribute(typeof(DecodedMessage))]
    [MessagePathAttribute("Mode Reports;Garterio")]
    public class GarterioBaseMessage : DecodedMessage
    {
        /// <summary>
        /// Empty here, so a type that does not override it decodes no fields.
        /// </summary>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame garterioFrame = frame as DataFrame;

            if (garterioFrame == null)
            {
                return null;
            }

            if (garterioFrame.Length < 2)
            {
                return null;
            }

            // With no cursor given, one spanning the whole frame length is made, so the relay
            // below has a BitPosition to read.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(garterioFrame.Length);
            }

            if (frame.ProducerIdentity == DecodingStepIdentity.Identity)
            {
                if (garterioFrame is DeviceConnectReport || garterioFrame is DeviceDisconnectReport || garterioFrame.Identity == MessageIdentity.ActiveDeviceListReport || garterioFrame.Identity == MessageIdentity.GenerateReportRequest)
                {
                    // The relay context carries a placeholder GarterioBaseMessage of Undefined
                    // identity for the same frame. It records the cursor's current bit position as
                    // the payload start, so identification continues inside GenericInternalMessage
                    // from there.
                    GenericInternalIdentificationContext genericInternalIdentificationContext = new GenericInternalIdentificationContext(context, CreateMessage(MessageIdentity.Undefined, frame));
                    genericInternalIdentificationContext.PayloadStart = cursor.BitPosition;

                    context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
                    return GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, genericInternalIdentificationContext, typeof(GenericInternalMessage));
                }
                else
                {
                    return InternalIdentifyMessage(manager, frame, cursor, typeof(GarterioBaseMessage), context, true);
                }
            }
            else
            {
                return InternalCreateMessage(manager, garterioFrame, typeof(GarterioBaseMessage));
            }
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GarterioBaseMessage(identity, frame);
        }

        protected sealed override void DecodeMessage()
        {
            // If the overload throws, IsDecoded stays false and a later call decodes again.
            if (IsDecoded)
            {
                return;
            }
            DataFrame dataFrame = (DataFrame)(Frame);
            Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length);
            DecodeMessage(dataFrame, cursor, Context);

            IsDecoded = true;
        }

        protected GarterioBaseMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
}
