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
    /// A Represents a Tvp LaaS Rrc Lch Dcch message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [ParentMessage((ushort)1021, typeof(TvpMessage))]
    public class TvpLteRrcDcchMessage : TvpMessage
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
            if (cursor != null)
            {
                var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));
                Message decoded = null;
                context.Direction = MessageDirection.Unknown;
                int NoCrcCasesFlag_0x80 = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                cursor.BitPosition += 8;
                context.PayloadStart = cursor.BitPosition;
                if (NoCrcCasesFlag_0x80 == 0)
                {
                    context.Direction = MessageDirection.Uplink;
                    decoded = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(EpsRrcDcchUplinkMessage));
                }
                else if (NoCrcCasesFlag_0x80 == 1)
                {
                    context.Direction = MessageDirection.Downlink;
                    decoded = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(EpsRrcDcchDownlinkMessage));
                }

                if (decoded == null)
                {
                    decoded = DecodedMessage.InternalCreateMessage(manager, frame, typeof(TvpLteRrcDcchMessage));
                }

                return decoded;
            }
            else
            {
                throw new ArgumentNullException("cursor");
            }
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The <see cref="MessageIdentity"/>.</param>
        /// <param name="frame">The frame</param>
        /// <returns>The <see cref="Message"/>.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpLteRrcDcchMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLteRrcDcchMessage" /> class.
        /// </summary>
        /// <param name="identity">The identity of this message.</param>
        /// <param name="frame">The frame.</param>
        protected TvpLteRrcDcchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
