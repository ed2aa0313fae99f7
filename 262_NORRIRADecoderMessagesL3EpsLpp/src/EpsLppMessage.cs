/*
 * Picks the concrete LPP message type from the common LPP header and decodes that header into the
 * message. IdentifyMessage decodes a header only to read its inner c1 choice, hands that number to
 * the framework's internal identification, and falls back to a plain EpsLppMessage when nothing is
 * returned. DecodeMessage later decodes the header again, after the base class, and keeps it in
 * MessageHeader.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [MessagePath("Layer 3 Messages;EPS;LPP")]
    [Message(0)]
    [ParentMessage(0, typeof(Layer3Message))]
    public class EpsLppMessage : Layer3Message
    {
        public override Layer3Protocol Protocol
        {get{
            return Layer3Protocol.Lpp;}}

        private IeLPP_MessageHeader _messageHeader;
        public IeLPP_MessageHeader MessageHeader
        {
            //Get the '_messageHeader' tag
            get
            {
                return _messageHeader;
            }
            internal set
            {
                _messageHeader = value;
            }
        }

        protected EpsLppMessage(MessageIdentity identity, Frame frame)
          : base(identity, frame)
        {}

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = (DataFrame)frame;
            if(cursor == null)
                throw new ArgumentNullException(ManagedSPrintf.sprintf("%q", 35));

            /*Generic MessageHeader decode*/
            IeLPP_MessageHeader messageHeader = new IeLPP_MessageHeader();
            // This decode gets a new DecoderContext, not the caller's context; the header decoded
            // here is not stored.
            messageHeader.Decode(data, cursor, new DecoderContext());

            // 0xff stays as the choice value whenever the message body or its c1 part is absent.
            int messageType1Choice = (byte)0xff;
            if(messageHeader.Optionallpp_MessageBody != null && messageHeader.Optionallpp_MessageBody.Optionalc1 != null)
                messageType1Choice = messageHeader.Optionallpp_MessageBody.Optionalc1._choice_4;

            /*Identify via internal optionality*/
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(EpsLppMessage), context, messageType1Choice);
            // A non-null result is the matching subtype and is returned as is.
            if (message != null)
                return message;

            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsLppMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EpsLppMessage(identity, frame);
        }

        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Base decoding runs first, so the header is read from wherever the base decoding
            // leaves the cursor.
            base.DecodeMessage(frame, cursor, context);

            /*MessageHeader decode*/
            IeLPP_MessageHeader messageHeader = new IeLPP_MessageHeader();
            messageHeader.Decode(frame, cursor, context);
            this.MessageHeader = messageHeader;
        }
    }
}
