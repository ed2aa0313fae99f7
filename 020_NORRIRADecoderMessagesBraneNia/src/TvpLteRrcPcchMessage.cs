namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    /// <summary>
    /// A Represents a Tvp LaaS Rrc Lch Pcch message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [ParentMessage((ushort)1019, typeof(TvpMessage))]
    public class TvpLteRrcPcchMessage : TvpMessage
    {
        /// <summary>
        /// Decodes this instance.
        /// </summary>
        /// <param name="frame">The Frame</param>
        /// <param name="cursor">The cursor</param>
        /// <param name="context">The decoder context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.BitPosition += 16;
        }

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The hierarchy Manager.</param>
        /// <param name="cursor">The cursor</param>
        /// <param name="frame">The frame</param>
        /// <param name="originalContext">The original context.</param>
        /// <returns>The <see cref="Message" />.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
            var dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
            Message decoded = null;
            context.Direction = MessageDirection.Downlink;
            int pageFailCase = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            int isPagedEvent = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            context.PayloadStart = cursor.BitPosition;
            if (pageFailCase == 0 && isPagedEvent == 0)
            {
                decoded = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(EpsPagingFailed));
            }

            if (pageFailCase == 0 && decoded == null)
            {
                decoded = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(EpsRrcPcchMessage));
            }

            if (decoded == null)
            {
                decoded = DecodedMessage.InternalCreateMessage(manager, frame, typeof(TvpLteRrcPcchMessage));
            }
            
            return decoded;           
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity</param>
        /// <param name="frame">The frame</param>
        /// <returns>The  <see cref="TvpLteRrcPcchMessage"/>.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpLteRrcPcchMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLteRrcPcchMessage" /> class.
        /// </summary>
        /// <param name="identity">The identity of this message.</param>
        /// <param name="frame">The frame.</param>
        protected TvpLteRrcPcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
