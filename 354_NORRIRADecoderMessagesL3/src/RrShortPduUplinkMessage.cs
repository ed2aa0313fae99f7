using System;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using IdentityRepositoryNamespace = NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [MessagePath("Layer 3 Messages;RR")]
    [ParentMessageAttribute(0, typeof(NORRIRA.Decoder.Messages.L3.Layer3Message))]
    [MessageAttribute(IdentityRepositoryNamespace.MessageIdentity.Intrinsic_GENERIC_LAYER_3_MESSAGE)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class RrShortPduUplinkMessage : NORRIRA.Decoder.Messages.L3.Layer3Message
    {
            
        /// <summary>
        /// Identifies a message based on the Hierarchy Manager message data.
        /// </summary>
        /// <param name="manager">The Hierarchy Manager doing the identification.</param>
        /// <param name="cursor">The data cursor.</param>
        /// <param name="frame">The message data to identify.</param>
        /// <param name="context">Context for message identification.</param>
        /// <returns>Decoded message, may return NULL if not recognized.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;
            // The cursor is checked before any bits are read, because the header decode below
            // depends on it.
            if (null == cursor)
            {
                throw new ArgumentNullException("cursor");
            }

            // The header is read here only to get the message type. That number selects the child
            // message type, and it uses a fresh DecoderContext rather than the caller's context.
            IeRrLayer3ShortPdHeader pduType = new IeRrLayer3ShortPdHeader();
            pduType.Decode(data, cursor, new DecoderContext());
            NORRIRA.DataModel.Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(RrShortPduUplinkMessage), context, (int)pduType.MessageType);
            // When no child message matches the header's message type, a generic
            // RrShortPduUplinkMessage is created, so an unrecognised type still yields a message.
            if (message == null)
                message = DecodedMessage.InternalCreateMessage(manager, data, typeof(RrShortPduUplinkMessage));
            return message;
        }
        
        /// <summary>
        /// Creates a message based on the specified message identity.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The message data.</param>
        /// <returns>The created message.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame frame)
        {
            return new NORRIRA.Decoder.Messages.L3.RrShortPduUplinkMessage(identity, frame);
        }
            

        /// <summary>DecodeMessage(DataFrame, Cursor, DecoderContext)
        ///        This method decodes the message fields from the 'frame', starting at the 'cursor', using the 'context'.
        ///
        /// </summary>
        /// <param name="frame">The frame containing the message data.</param>
        /// <param name="cursor">The cursor for the message.</param>
        /// <param name="context">The decoding context.</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeRrLayer3ShortPdHeader Header = new IeRrLayer3ShortPdHeader();
            // The base fields must be decoded first, because the header is read from the same
            // cursor position that base decoding leaves behind.
            Header.Decode(frame, cursor, context);
            this.Header = Header;
        }

        /// <summary>
        /// Stays null until DecodeMessage has run.
        /// </summary>
        public IeRrLayer3ShortPdHeader Header { get; private set; }

        /// <summary>
        /// Always reports RR, whatever the header contains.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.Rr; }
        }
        
        protected RrShortPduUplinkMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
