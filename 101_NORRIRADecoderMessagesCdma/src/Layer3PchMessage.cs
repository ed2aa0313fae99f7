/*
 * Represents a CDMA paging channel layer 3 message. IdentifyMessage reads one byte at the cursor
 * and passes it to the shared identification routine, which may yield a more specific message;
 * otherwise a generic instance of this class is created. CreateMessage and the protected
 * constructor build instances, and DecodeMessage runs the base decode before reading the message
 * code byte. The define keeps the SuppressMessage attribute below, which is conditional on
 * CODE_ANALYSIS.
 */
#define CODE_ANALYSIS

namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Message(MessageIdentity.Unknown)]
    [ParentMessage(true, typeof(CdmaLayer3Message))]
    [MessagePath("Layer 3 Messages;CDMA;PCH")]
    [Serializable]
    public class Layer3PchMessage : CdmaLayer3Message
    {
        /// <summary>
        /// Backing field for MessageCode; it stays 0 until DecodeMessage runs.
        /// </summary>
        private byte layer3MessageType;

        #region Properties

        /// <summary>
        /// Gets the paging channel protocol.
        /// </summary>
        /// 
        /// <value>The <see cref="NORRIRA.Decoder.Messages.Cdma.Layer3Protocol.Pch"/> enum member.</value>
        public override Layer3Protocol Protocol
        {
            get
            {
                // Fixed value, whatever the frame contents.
                return Layer3Protocol.Pch;
            }
        }

        /// <summary>
        /// Gets the layer 3 message code.
        /// </summary>
        public byte MessageCode
        {
            get { return layer3MessageType; }
            // Private, so DecodeMessage is the only place that sets the code.
            private set { layer3MessageType = value; }
        }
        #endregion

        #region Message identification and creation

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager,
            Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
                throw new ArgumentNullException("cursor");

            // Consumes one byte at the cursor as the page type that the identification routine
            // matches against.
            byte pageType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            Message decodedMessage = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(Layer3PchMessage), context, pageType);
            // A non-null result means a more specific message type matched the page type, and it
            // is returned as is.
            if (null != decodedMessage) return decodedMessage;

            //If no message is identified, a generic PCH message is created.
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(Layer3PchMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new Layer3PchMessage(identity, frame);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Attempts to decode the message contained in the specified frame.
        /// </summary>
        /// 
        /// <param name="frame">Frame to decode</param>
        /// <param name="cursor">Cursor at decode position</param>
        /// <param name="context">Decoder context</param>
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            // The base decode must run first so the cursor sits past the base fields; reading the
            // code before it would take the wrong byte.
            base.DecodeMessage(frame, cursor, context);
            MessageCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Protected, so instances come from CreateMessage or from derived classes.
        /// </summary>
        protected Layer3PchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }
}
