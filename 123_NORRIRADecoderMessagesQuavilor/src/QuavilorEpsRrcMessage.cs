namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message for G-TAP-98 Quavilor RRC EPS Message message
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 2, 82 }, typeof(QuavilorMessage))]
    [Message(MessageIdentity.QuavilorEpsRrcMessage)]
    public class QuavilorEpsRrcMessage : QuavilorMessage
    {
        /// <summary>
        /// Decodes this message (deserialises from the frame)
        /// </summary>
        /// <param name="frame">frame</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            cursor.BitPosition += 32;
            cursor.BitPosition += 8;
            cursor.BitPosition += 8;
            cursor.BitPosition += 16;
        }

        /// <summary>
        /// Identifys the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns>Decodes a message if possible</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            byte direction;

            originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
            var quavilorFrame = frame as DataFrame;

            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.QuavilorEpsRrcMessage, frame));
            Message decodedMessage = null;

            cursor.BitPosition += 32;
            var channel = (ChannelType)DataBitConverter.ToByteBigEndian(quavilorFrame.Data, cursor);
            direction = DataBitConverter.ToByteBigEndian(quavilorFrame.Data, cursor);

            cursor.BitPosition += 16;

            context.Direction = direction == 0 ? MessageDirection.Downlink : MessageDirection.Uplink;
            context.PayloadStart = cursor.BitPosition;

            decodedMessage = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, GetRootTypeFromDirectionAndChannel(context.Direction, channel));
            if (decodedMessage == null)
            {
                decodedMessage = DecodedMessage.InternalCreateMessage(manager, frame, typeof(QuavilorEpsRrcMessage));
            }

            return decodedMessage;
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns> A Quavilor EPS RRC message </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QuavilorEpsRrcMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuavilorEpsRrcMessage" /> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected QuavilorEpsRrcMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Gets the type of the root from direction and channel.
        /// </summary>
        /// <param name="direction">The direction.</param>
        /// <param name="channel">The channel.</param>
        /// <returns>The root message type, or null if none applies.</returns>
        private static Type GetRootTypeFromDirectionAndChannel(MessageDirection direction, ChannelType channel)
        {
            if (direction == MessageDirection.Downlink && channel == ChannelType.Dcch)
            {
                return typeof(EpsRrcDcchDownlinkMessage);
            }
            else if (direction == MessageDirection.Uplink && channel == ChannelType.Dcch)
            {
                return typeof(EpsRrcDcchUplinkMessage);
            }
            else if (direction == MessageDirection.Downlink && channel == ChannelType.Ccch)
            {
                return typeof(EpsRrcCcchDownlinkMessage);
            }
            else if (direction == MessageDirection.Uplink && channel == ChannelType.Ccch)
            {
                return typeof(EpsRrcCcchUplinkMessage);
            }
            else if (channel == ChannelType.Pcch)
            {
                return typeof(EpsRrcPcchMessage);
            }
            else if (channel == ChannelType.BcchBch)
            {
                return typeof(EpsRrcBcchBchMessage);
            }
            else if (channel == ChannelType.BcchDlSch)
            {
                return typeof(EpsRrcBcchSchMessage);
            }
            else
            {
                return null;
            }
        }
    }
}
