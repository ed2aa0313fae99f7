using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Diagnostics.CodeAnalysis;
namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Layer3Ftch3BitMiniMessage class.
    /// </summary>
    [global::System.Serializable, Message(MessageIdentity.Layer3Ftch3BitMiniMessage), MessagePath("Layer 3 Messages;CDMA;FTCH"), ParentMessage(true, typeof(NORRIRA.Decoder.Messages.Cdma.CdmaLayer3Message))]
    public class Layer3Ftch3BitMiniMessage : NORRIRA.Decoder.Messages.Cdma.CdmaLayer3Message
    {

        /// <summary>
        /// Protocol property.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Ftch;
            }
        }

        #region Classifications
        private byte ais;
        /// <summary>
        /// AckSeq property.
        /// </summary>
        public byte AckSeq
        {
            get
            {
                return ais;
            }
            private set
            {
                ais = value;
            }
        }
        private byte ait;
        /// <summary>
        /// MsgSeq property.
        /// </summary>
        public byte MsgSeq
        {
            get
            {
                return ait;
            }
            private set
            {
                ait = value;
            }
        }
        private byte aiu;
        /// <summary>
        /// AckReq property.
        /// </summary>
        public byte AckReq
        {
            get
            {
                return aiu;
            }
            private set
            {
                aiu = value;
            }
        }
        private byte aiv;
        /// <summary>
        /// MessageCode property.
        /// </summary>
        public byte MessageCode
        {
            get
            {
                return aiv;
            }
            private set
            {
                aiv = value;
            }
        }
        #endregion
        #region Message identification and creation
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The data frame.</param>
        /// <param name="context">The message identification context</param>
        /// <returns>The message object, or null if the message is not identified.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor != null)
            {
                cursor.BitPosition += 5;
            }
            else
            {
                throw new ArgumentNullException("cursor");
            }
            byte messageCode = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 3);
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(Layer3Ftch3BitMiniMessage), context, messageCode);
            if (message != null) return message;
            return DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(Layer3Ftch3BitMiniMessage));
        }
        /// <summary>
        /// Creates the message. Used internally by the framework.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The data frame.</param>
        /// <returns>The message object.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new Layer3Ftch3BitMiniMessage(identity, frame);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Layer3Ftch3BitMiniMessage" /> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The data frame.</param>
        protected Layer3Ftch3BitMiniMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Decodes the message. Used internally by the framework.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            AckSeq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            MsgSeq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            AckReq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            MessageCode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
        #endregion
    }
}
