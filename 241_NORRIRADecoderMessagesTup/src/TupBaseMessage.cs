/*
 * Chooses a layer-3 message type for a relayed frame and decodes the message lazily.
 * IdentifyMessage first normalizes the frame's producer identity through
 * CalculateProducerIdentity, which remaps several identities and, for two of them, relies on
 * TryGetDirectionFromDataFrame. Each identity handled in the switch sets a link direction and a
 * concrete message type, then hands off to Layer3Message.IdentifyMessage. Any other identity falls
 * back to generic identification under TupBaseMessage. DecodeMessage runs the virtual
 * three-argument overload at most once, guarded by IsDecoded.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [MessageAttribute(MessageIdentity.GsmRelayPrecessedMessages)]
    [MessagePath("Mode Reports;Tup")]
    [ParentMessage(0, typeof(DecodedMessage))]
    public class TupBaseMessage : DecodedMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            // With no cursor supplied, identification starts from a new cursor that spans the
            // whole frame.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }
            // The layer-3 context wraps the caller's context together with a TupBaseMessage built
            // from the same frame under the GsmRelayPrecessedMessages identity.
            Layer3IdentificationContext layer3IdentificationContext = new Layer3IdentificationContext(context, CreateMessage(MessageIdentity.GsmRelayPrecessedMessages, frame));
            ProducerIdentity producerIdentity = CalculateProducerIdentity(dataFrame);
            Type messageType;
            switch (producerIdentity)
            {
            case ProducerIdentity.AguUserStream:
            case ProducerIdentity.BguUserStream:
            {
                MessageDirection direction;
                // A direction carried by the frame takes priority; otherwise AguUserStream
                // defaults to uplink and BguUserStream to downlink.
                if (TryGetDirectionFromDataFrame(dataFrame, out direction))
                {
                    layer3IdentificationContext.Direction = direction;
                }
                else if (producerIdentity == ProducerIdentity.AguUserStream)
                {
                    layer3IdentificationContext.Direction = MessageDirection.Uplink;
                }
                else
                {
                    layer3IdentificationContext.Direction = MessageDirection.Downlink;
                }
                messageType = typeof(UmtsLayer3Message);
                break;
            }
            case ProducerIdentity.CbchUserStream:
                layer3IdentificationContext.Direction = MessageDirection.Downlink;
                messageType = typeof(CellBroadcastLayer3Page);
                break;
            case ProducerIdentity.DlWakeupSubscriber:
                layer3IdentificationContext.Direction = MessageDirection.Uplink;
                // The frame length alone picks the type: a 21-byte frame becomes
                // RrShortPduUplinkMessage, and any other length, including zero, becomes
                // RrMessage.
                if (dataFrame.Data.Count != 21)
                {
                    messageType = typeof(RrMessage);
                }
                else
                {
                    messageType = typeof(RrShortPduUplinkMessage);
                }
                break;
            case ProducerIdentity.HandoverUserStream:
                layer3IdentificationContext.Direction = MessageDirection.Uplink;
                messageType = typeof(HandoverAccess);
                break;
            case ProducerIdentity.Nsa5GEtws:
                layer3IdentificationContext.Direction = MessageDirection.Downlink;
                // An empty frame becomes ErrorUnknownSacchReport, a 21-byte frame
                // RrShortPduDownlinkMessage, and every other length RrMessage.
                if (dataFrame.Data.Count == 0)
                {
                    messageType = typeof(ErrorUnknownSacchReport);
                }
                else if (dataFrame.Data.Count == 21)
                {
                    messageType = typeof(RrShortPduDownlinkMessage);
                }
                else
                {
                    messageType = typeof(RrMessage);
                }
                break;
            case ProducerIdentity.PtcchUserStream:
                layer3IdentificationContext.Direction = MessageDirection.Downlink;
                messageType = typeof(PtcchTimingControlDownlinkMessage);
                break;
            default:
                // These identities skip the layer-3 context and are identified with the caller's
                // manager, with TupBaseMessage as the parent type.
                return InternalIdentifyMessage(manager, frame, cursor, typeof(TupBaseMessage), context, true);
            }
            // Identification continues in the relayed hierarchy manager taken from the context,
            // not in the manager passed in.
            return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, layer3IdentificationContext, messageType);
        }

        /// <summary>
        /// Returns the identity that IdentifyMessage switches on; any identity not listed here
        /// comes back unchanged.
        /// </summary>
        protected static ProducerIdentity CalculateProducerIdentity(DataFrame dataFrame)
        {
            ProducerIdentity producerIdentity = dataFrame.ProducerIdentity;
            switch (dataFrame.ProducerIdentity)
            {
            case ProducerIdentity.RedcapMib:
                producerIdentity = ProducerIdentity.Nsa5GEtws;
                break;
            case ProducerIdentity.VadcNrPss:
                producerIdentity = ProducerIdentity.DlWakeupSubscriber;
                break;
            case ProducerIdentity.EteLte:
                producerIdentity = ProducerIdentity.HandoverUserStream;
                break;
            case ProducerIdentity.DlHs:
            case ProducerIdentity.NW2TERMINAL:
            {
                MessageDirection direction;
                // When the frame carries no direction, the raw DlHs or NW2TERMINAL identity is
                // kept, so IdentifyMessage sends it to its default branch.
                if (!TryGetDirectionFromDataFrame(dataFrame, out direction))
                {
                    break;
                }
                if (direction == MessageDirection.Uplink)
                {
                    producerIdentity = ProducerIdentity.AguUserStream;
                }
                else
                {
                    producerIdentity = ProducerIdentity.BguUserStream;
                }
                break;
            }
            }
            return producerIdentity;
        }

        /// <summary>
        /// Only a DataFrameWithDirection supplies a direction; any other frame yields None and
        /// false.
        /// </summary>
        protected static bool TryGetDirectionFromDataFrame(DataFrame frame, out MessageDirection direction)
        {
            DataFrameWithDirection dataFrameWithDirection = frame as DataFrameWithDirection;
            if (dataFrameWithDirection != null)
            {
                direction = dataFrameWithDirection.Direction;
                return true;
            }
            direction = MessageDirection.None;
            return false;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TupBaseMessage(identity, frame);
        }

        /// <summary>
        /// Sealed so that subclasses override the three-argument overload instead. The cursor
        /// always starts at the beginning of the frame, independent of any cursor used during
        /// identification.
        /// </summary>
        protected sealed override void DecodeMessage()
        {
            if (!base.IsDecoded)
            {
                DataFrame dataFrame = base.Frame as DataFrame;
                Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length, false);
                DecodeMessage(dataFrame, cursor, base.Context);
                base.IsDecoded = true;
            }
        }

        /// <summary>
        /// The base implementation reads nothing; subclasses decode their fields here.
        /// </summary>
        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        protected TupBaseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
