#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Indicates that a protocol specific GSM RR message has been received. This event may only appear in some very special test cases,
    /// were visibility to GSM RR is required. In all other cases NORRIRA CellPilot will show corresponding L3 messages.
    /// </summary>
    /// <remarks>
    /// This message is used by multiple NORRIRA products.
    /// </remarks>
    [Serializable]
    [MessageAttribute(MessageIdentity.TP_GSM_RR_RATSCCH_MSGReceived)]
    [ParentMessage(TvpMessages.TP_GSM_RR_RATSCCH_MSG, typeof(TvpMessage))]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    public class TvpGsmRrRatscchMessage : TvpMessage
    {
        /// <summary>
        /// Tries to identify an incoming message.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            var dataFrame = frame as DataFrame;

            if (cursor == null)
                throw new ArgumentNullException("cursor");

            var flags = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            if ((flags & 0x01) != 0)
            {
                context.Direction = MessageDirection.Mobile;
            }
            else
            {
                context.Direction = MessageDirection.Network;
            }

            NORRIRA.DataModel.Message message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpRatscchReport));
            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpGsmRrRatscchMessage));
            }
            return message;
        }

        /// <summary>
        /// Creates a message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpGsmRrRatscchMessage(identity, frame);
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpGsmRrRatscchMessage" /> class.
        /// </summary>
        protected TvpGsmRrRatscchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
