namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Message for G-TAP-98 Quavilor L3 EPS SM message
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.QuavilorUnidentifiedEpsSmMessage)]
    [MessagePath("Debug;Quavilor")]
    [DisplayName("QuavilorUnidentifiedEpsSmMessage")]
    [ParentMessage(new byte[] { 2, 95 }, typeof(QuavilorMessage))]
    public class QuavilorEpsSmMessage : QuavilorMessage
    {
        #region Private Constants
        private static byte MessageTypeEsmPdnConnectivityRequest = 0xD0;

        #endregion Private Constants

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
            cursor.BitPosition += 16;
            cursor.BitPosition += 8;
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
            originalContext.SetActiveRelayedDecoderRootType(typeof(EpsLayer3Message));
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            var quavilorFrame = frame as DataFrame;
            var context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.QuavilorEpsRrcMessage, frame));
            Message decodedMessage = null;
            byte direction;
            byte messageType;

            cursor.BitPosition += 32;
            direction = DataBitConverter.ToByteLittleEndian(quavilorFrame.Data, cursor);
            cursor.BitPosition += 16;
            messageType = DataBitConverter.ToByteLittleEndian(quavilorFrame.Data, cursor);

            context.Direction = direction == 0 ? MessageDirection.Downlink : MessageDirection.Uplink;
            context.PayloadStart = cursor.BitPosition;

            if (messageType == MessageTypeEsmPdnConnectivityRequest)
            {
                Tracer.Write(TraceCategory.Exception, TraceEventType.Error, "Quavilor EPS SM not supported received at time {0}", quavilorFrame.UtcTime);
                return decodedMessage;
            }

            decodedMessage = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(EpsLayer3Message));

            return decodedMessage;
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns> A Quavilor EPS SM message </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QuavilorEpsSmMessage(identity, frame);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QuavilorEpsSmMessage" /> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected QuavilorEpsSmMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
